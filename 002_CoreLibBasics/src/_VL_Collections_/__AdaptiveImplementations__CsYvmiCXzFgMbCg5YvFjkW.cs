/*
 * Implements the adaptive operator interfaces for int and float as plain arithmetic, so generic
 * code constrained on them, such as the cubic B-spline that calls through a default instance, runs
 * on floats. Hermite2 builds a tension and bias curve from the same float operations.
 */
using _CoreLibBasics_.Math.Adaptive;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _VL_Collections_.Collections.Spread.ResampleHermite;

namespace _VL_Collections_
{
    /// <summary>
    /// The adaptive operations the generic spread nodes of this document ask for, one interface per type used.
    /// </summary>
    public struct __AdaptiveImplementations__CsYvmiCXzFgMbCg5YvFjkW : IAdaptiveOperatorLess<int>
        , IAdaptiveCreateDefault<float>
        , IAdaptiveOperatorPlus<float>
        , IAdaptiveOperatorMinus<float>
        , IAdaptiveOperatorMulitply_Scale<float>
        , IAdaptiveOperatorDivide_Scale<float>
        , IAdaptiveLerp<float>
        , IAdaptiveHermite2<float>
    {
        public void OperatorLess(int Input_In, int Input_2_In, out bool Result_Out) => Result_Out = Input_In < Input_2_In;
        public void CreateDefault(out float Output_Out) => Output_Out = 0f;
        public void OperatorPlus(float Input_In, float Input_2_In, out float Output_Out) => Output_Out = Input_In + Input_2_In;
        public void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out) => Output_Out = Input_In - Input_2_In;
        public void OperatorMulitply_Scale(float Input_In, float Scalar_In, out float Output_Out) => Output_Out = Input_In * Scalar_In;
        public void OperatorDivide_Scale(float Input_In, float Scalar_In, out float Output_Out) => Output_Out = Input_In / Scalar_In;
        /// <summary>
        /// Scalar 0 gives the first input and 1 the second; values outside 0..1 extrapolate along
        /// the line.
        /// </summary>
        public void Lerp(float Input_In, float Input_2_In, float Scalar_In, out float Output_Out) => Output_Out = Input_In + (Input_2_In - Input_In) * Scalar_In;

        public void Hermite2(float P0_In, float P1_In, float P2_In, float P3_In, float T_In, float Tension_In, float Bias_In, out float Output_Out)
        {
            // k scales both tangents. Tension 0 gives k = 0.5, and Tension 1 gives k = 0, which
            // flattens the tangents at P1 and P2.
            float t = T_In, t2 = t * t, t3 = t2 * t, k = (1f - Tension_In) / 2f;
            // The tangent at P1 mixes the step into P1 with the step out of it, and Bias shifts
            // weight between them. For example, P0 = 0, P1 = 1, P2 = 2, tension 0 and bias 0 give
            // m0 = 1·0.5 + 1·0.5 = 1.
            var m0 = (P1_In - P0_In) * (1f + Bias_In) * k + (P2_In - P1_In) * (1f - Bias_In) * k;
            var m1 = (P2_In - P1_In) * (1f + Bias_In) * k + (P3_In - P2_In) * (1f - Bias_In) * k;
            // The Hermite basis gives P1 at t = 0 and P2 at t = 1. With P1 = 1, P2 = 2 and m0 = m1
            // = 1, t = 0.5 gives 0.5 + 0.125 − 0.125 + 1 = 1.5.
            Output_Out = (2f * t3 - 3f * t2 + 1f) * P1_In + (t3 - 2f * t2 + t) * m0 + (t3 - t2) * m1 + (-2f * t3 + 3f * t2) * P2_In;
        }
    }
}
