/*
 * Exposes equality, inequality and the three bitwise operators over SKBlurStyle as static methods.
 * Each reads two values and writes one result to an out parameter. The class has no fields, so the
 * calls are independent and can come in any order.
 */
using VL.Core;
using VL.Lib.Collections;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKBlurStyle.Advanced
{
    #pragma warning disable 0169, 1591

    [VL.Core.ElementAttribute(TracingId = 12152u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        public static void NE(SkiaSharp.SKBlurStyle Input_In, SkiaSharp.SKBlurStyle Input_2_In, out bool Result_Out)
        {
            // Gives the inverse of OperatorEquals, so two equal styles give false.
            bool ResultValue = !(Input_In == Input_2_In);
            Result_Out = ResultValue;
        }
        public static void OperatorBitwiseAnd(SkiaSharp.SKBlurStyle Input_In, SkiaSharp.SKBlurStyle Input_2_In, out SkiaSharp.SKBlurStyle Output_Out)
        {
            // AND of the underlying integers: 3 & 2 gives 2, while 1 & 2 gives 0.
            SkiaSharp.SKBlurStyle ResultValue = Input_In & Input_2_In;
            Output_Out = ResultValue;
        }
        public static void OperatorEquals(SkiaSharp.SKBlurStyle Input_In, SkiaSharp.SKBlurStyle Input_2_In, out bool Result_Out)
        {
            bool ResultValue = Input_In == Input_2_In;
            Result_Out = ResultValue;
        }
        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKBlurStyle Input_In, SkiaSharp.SKBlurStyle Input_2_In, out SkiaSharp.SKBlurStyle Output_Out)
        {
            // XOR of the underlying integers: 2 ^ 3 gives 1, and any value XORed with itself gives
            // 0, whether or not a blur style has that number.
            SkiaSharp.SKBlurStyle ResultValue = Input_In ^ Input_2_In;
            Output_Out = ResultValue;
        }
        public static void OperatorBitwiseOr(SkiaSharp.SKBlurStyle Input_In, SkiaSharp.SKBlurStyle Input_2_In, out SkiaSharp.SKBlurStyle Output_Out)
        {
            // OR of 1 and 2 gives 3. C# keeps such a combined value even when no member is defined
            // for it.
            SkiaSharp.SKBlurStyle ResultValue = Input_In | Input_2_In;
            Output_Out = ResultValue;
        }
    }
    #pragma warning restore 0169, 1591
    
} // namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKBlurStyle.Advanced
