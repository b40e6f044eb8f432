// Stand-in for Stride.Core.Mathematics MathUtil (net48 build; written from the callers).
using System;

namespace Stride.Core.Mathematics
{
    /// <summary>Scalar helpers shared by the stand-in types and the parts.</summary>
    public static class MathUtil
    {
        /// <summary>Tolerance for comparisons with zero.</summary>
        public const float ZeroTolerance = 1e-6f;

        public static bool IsZero(float a) => Math.Abs(a) < ZeroTolerance;

        /// <summary>Catmull-Rom spline through p1 (t = 0) and p2 (t = 1), with p0 and p3 as neighbours.</summary>
        public static float CatmullRom(float p0, float p1, float p2, float p3, float t)
        {
            var t2 = t * t;
            var t3 = t2 * t;
            return 0.5f * (2f * p1 + (-p0 + p2) * t + (2f * p0 - 5f * p1 + 4f * p2 - p3) * t2 + (-p0 + 3f * p1 - 3f * p2 + p3) * t3);
        }

        /// <summary>Cubic Hermite spline from p0 (t = 0) to p1 (t = 1) with tangents m0 and m1.</summary>
        public static float Hermite(float p0, float m0, float p1, float m1, float t)
        {
            var t2 = t * t;
            var t3 = t2 * t;
            return (2f * t3 - 3f * t2 + 1f) * p0 + (t3 - 2f * t2 + t) * m0 + (-2f * t3 + 3f * t2) * p1 + (t3 - t2) * m1;
        }
    }
}
