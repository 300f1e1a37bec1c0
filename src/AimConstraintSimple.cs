using UnityEngine;


[ExecuteInEditMode]
public class AimConstraintSimple : MonoBehaviour
{
    public Transform Target;
    public Vector3   Offset;

    void Update()
    {
        if (Target == null) return;
        // The vector points from the target to this object, so the rotation aims away from the
        // target unless the offset turns it round.
        Vector2 relative = (Vector2)transform.position - (Vector2)Target.position;
        relative.Normalize();
        transform.rotation = MathUtils.RotationAlongVector2(relative, 0f);
        Vector3 euler = transform.eulerAngles;
        // Offset is added in degrees after aiming; only its z part matters for a flat 2D rotation.
        euler                  += Offset;
        transform.eulerAngles =  euler;
    }
}
