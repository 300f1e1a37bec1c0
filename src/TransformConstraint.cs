/*
 * Copies position, rotation and local scale from a temporary parent every LateUpdate, and resets
 * scale to one on disable.
 */
using UnityEngine;

public class TransformConstraint : MonoBehaviour
{
    private Transform _parentTillDisable;
    private Quaternion  offsetRot;

    public void SetParentTillDisable(Transform parent)
    {
        _parentTillDisable = parent;
    }

    private void OnDisable()
    {
        _parentTillDisable  = null;
        // Scale is reset here because LateUpdate overwrote it with the parent's local scale.
        transform.localScale = Vector3.one;
    }

    private void LateUpdate()
    {
        if (_parentTillDisable == null) return;

        transform.position   = _parentTillDisable.position;
        transform.rotation   = _parentTillDisable.rotation;
        transform.localScale = _parentTillDisable.localScale;
    }
}
