using UnityEngine;

public static class MathUtils
{
    /// <summary>
    /// The flat rotation about z that turns the x axis along the direction, plus the offset in degrees.
    /// </summary>
    public static Quaternion RotationAlongVector2(Vector2 direction, float offset)
    {
        float angle = (float)(System.Math.Atan2(direction.y, direction.x) * 180 / System.Math.PI);
        return Quaternion.Euler(0f, 0f, angle + offset);
    }
}
