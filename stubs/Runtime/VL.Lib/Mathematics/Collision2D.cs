// Stand-in for VL.Lib.Mathematics' Collision2D (outside runtime, written from the callers).
using Stride.Core.Mathematics;

namespace VL.Lib.Mathematics
{
    public static class Collision2D
    {
        /// <summary>Whether the point lies inside the rectangle (edges included).</summary>
        public static void RectContainsPoint(ref RectangleF rectangle, ref Vector2 point, out bool result)
            => result = rectangle.Contains(point);
    }
}
