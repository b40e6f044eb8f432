using _CoreLibBasics_.Math.Adaptive;

namespace _VL_Collections_.Collections.Spread.Internal
{
    public static class _Operations_
    {
        /// <summary>The uniform cubic B-spline of four control points at t in [0, 1] (it runs near P1 to near P2).</summary>
        public static void BSplineCubic<T, AdM>(T P0_In, T P1_In, T P2_In, T P3_In, float T_In, out T Output_Out)
            where AdM : struct, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMulitply_Scale<T>
        {
            float t = T_In, u = 1f - t, t2 = t * t, t3 = t2 * t;
            Weighted<T, AdM>(P0_In, P1_In, P2_In, P3_In, u * u * u / 6f, (3f * t3 - 6f * t2 + 4f) / 6f, (-3f * t3 + 3f * t2 + 3f * t + 1f) / 6f, t3 / 6f, out Output_Out);
        }

        /// <summary>Like the other overload, and also the tangent (the derivative by t).</summary>
        public static void BSplineCubic<T, AdM>(T P0_In, T P1_In, T P2_In, T P3_In, float T_In, out T Output_Out, out T Tangent_Out)
            where AdM : struct, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMulitply_Scale<T>
        {
            BSplineCubic<T, AdM>(P0_In, P1_In, P2_In, P3_In, T_In, out Output_Out);
            float t = T_In, u = 1f - t, t2 = t * t;
            Weighted<T, AdM>(P0_In, P1_In, P2_In, P3_In, -u * u / 2f, (3f * t2 - 4f * t) / 2f, (-3f * t2 + 2f * t + 1f) / 2f, t2 / 2f, out Tangent_Out);
        }

        static void Weighted<T, AdM>(T p0, T p1, T p2, T p3, float w0, float w1, float w2, float w3, out T result)
            where AdM : struct, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMulitply_Scale<T>
        {
            var a = default(AdM);
            a.OperatorMulitply_Scale(p0, w0, out var s0);
            a.OperatorMulitply_Scale(p1, w1, out var s1);
            a.OperatorMulitply_Scale(p2, w2, out var s2);
            a.OperatorMulitply_Scale(p3, w3, out var s3);
            a.OperatorPlus(s0, s1, out var s01);
            a.OperatorPlus(s2, s3, out var s23);
            a.OperatorPlus(s01, s23, out result);
        }
    }
}

namespace _VL_Collections_.Collections.Spread.ResampleHermite
{
    /// <summary>Hermite interpolation between P1 and P2 at t, with the neighbours P0 and P3 giving the tangents (tension tightens, bias leans them).</summary>
    public interface IAdaptiveHermite2<T>
    {
        void Hermite2(T P0_In, T P1_In, T P2_In, T P3_In, float T_In, float Tension_In, float Bias_In, out T Output_Out);
    }
}
