/*
 * Wraps comparison and bit arithmetic on SKStrokeCap in static methods that return their result
 * through out parameters. There are no fields, so nothing carries over between calls.
 */
using VL.Core;
using VL.Lib.Collections;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKStrokeCap.Advanced
{
    #pragma warning disable 0169, 1591

    [VL.Core.ElementAttribute(TracingId = 12152u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        public static void NE(SkiaSharp.SKStrokeCap Input_In, SkiaSharp.SKStrokeCap Input_2_In, out bool Result_Out)
        {
            // Negating == makes this true whenever the two caps' underlying numbers differ.
            bool ResultValue = !(Input_In == Input_2_In);
            Result_Out = ResultValue;
        }
        public static void OperatorBitwiseAnd(SkiaSharp.SKStrokeCap Input_In, SkiaSharp.SKStrokeCap Input_2_In, out SkiaSharp.SKStrokeCap Output_Out)
        {
            // Keeps only bits common to both: 1 & 2 gives 0, and 2 & 2 gives 2.
            SkiaSharp.SKStrokeCap ResultValue = Input_In & Input_2_In;
            Output_Out = ResultValue;
        }
        public static void OperatorEquals(SkiaSharp.SKStrokeCap Input_In, SkiaSharp.SKStrokeCap Input_2_In, out bool Result_Out)
        {
            bool ResultValue = Input_In == Input_2_In;
            Result_Out = ResultValue;
        }
        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKStrokeCap Input_In, SkiaSharp.SKStrokeCap Input_2_In, out SkiaSharp.SKStrokeCap Output_Out)
        {
            // XOR of equal caps always gives 0, and 1 ^ 2 gives 3.
            SkiaSharp.SKStrokeCap ResultValue = Input_In ^ Input_2_In;
            Output_Out = ResultValue;
        }
        public static void OperatorBitwiseOr(SkiaSharp.SKStrokeCap Input_In, SkiaSharp.SKStrokeCap Input_2_In, out SkiaSharp.SKStrokeCap Output_Out)
        {
            SkiaSharp.SKStrokeCap ResultValue = Input_In | Input_2_In;
            // 1 | 2 gives 3. The cast back to SKStrokeCap is not range-checked, so the output may
            // match no named cap.
            Output_Out = ResultValue;
        }
    }
    #pragma warning restore 0169, 1591
    
} // namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKStrokeCap.Advanced
