using UnityEngine;


[ExecuteInEditMode]
public class AimConstraintSimple : MonoBehaviour
{
    public Transform Target;
    public Vector3   Offset;

    void Update()
    {
        if (Target == null) return;
        // The vector points from this object to the target, so the rotation aims at the target.
        Vector2 relative = (Vector2)Target.position - (Vector2)transform.position;
        relative.Normalize();
        transform.rotation = MathUtils.RotationAlongVector2(relative, 0f);
        Vector3 euler = transform.eulerAngles;
        // Offset is added in degrees after aiming; only its z part matters for a flat 2D rotation.
        euler += Offset;
        transform.eulerAngles = euler;
    }
}
