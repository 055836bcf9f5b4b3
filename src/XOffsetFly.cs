using UnityEngine;

public static class XOffsetFly
{
    /// <summary>
    /// The point at t (0..1) on the quadratic Bézier curve from p0 through the control point to p1.
    /// </summary>
    public static Vector3 BezierFly(Vector3 p0, Vector3 ctrl, Vector3 p1, float t)
    {
        float u = 1 - t;
        return u * u * p0 + 2 * u * t * ctrl + t * t * p1;
    }
}
