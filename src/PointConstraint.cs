/*
 * Each LateUpdate moves this object onto a followed transform's position. A temporary parent set
 * by SetParentTillDisable wins over the serialized Parent until the component is disabled.
 */
using UnityEngine;

[ExecuteInEditMode]
public class PointConstraint : MonoBehaviour
{
    [SerializeField] public Transform Parent;
    private Transform _parentTillDisable;

    public Vector3 Offset;

    private Transform myTrans;

    void Awake()
    {
        myTrans = transform;
    }

    /// <summary>
    /// Clearing the temporary parent means that after re-enabling, the object follows Parent plus
    /// Offset again.
    /// </summary>
    private void OnDisable()
    {
        _parentTillDisable = null;
    }

    public void SetParentTillDisable(Transform parent)
    {
        _parentTillDisable = parent;
    }

    private void LateUpdate()
    {
        // The temporary parent ignores Offset and matches its position exactly.
        if (_parentTillDisable != null)
        {
            myTrans.position = _parentTillDisable.position;
            return;
        }

        if (Parent == null) return;
        myTrans.position = Parent.position + Offset;
    }
}
