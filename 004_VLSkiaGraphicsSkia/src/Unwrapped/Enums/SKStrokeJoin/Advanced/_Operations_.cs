/*
 * Exposes equality, inequality and bitwise AND, XOR and OR over SKStrokeJoin. Each static method
 * reads two joins and writes one out value. Without any field, every call stands alone.
 */
using VL.Core;
using VL.Lib.Collections;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKStrokeJoin.Advanced
{
    #pragma warning disable 0169, 1591

    [VL.Core.ElementAttribute(TracingId = 12152u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        public static void NE(SkiaSharp.SKStrokeJoin Input_In, SkiaSharp.SKStrokeJoin Input_2_In, out bool Result_Out)
        {
            // Returns false only when both joins hold the same underlying number.
            bool ResultValue = !(Input_In == Input_2_In);
            Result_Out = ResultValue;
        }
        public static void OperatorBitwiseAnd(SkiaSharp.SKStrokeJoin Input_In, SkiaSharp.SKStrokeJoin Input_2_In, out SkiaSharp.SKStrokeJoin Output_Out)
        {
            // 2 & 3 gives 2, and 1 & 2 gives 0. The result is stored as a join even if no member
            // has that value.
            SkiaSharp.SKStrokeJoin ResultValue = Input_In & Input_2_In;
            Output_Out = ResultValue;
        }
        public static void OperatorEquals(SkiaSharp.SKStrokeJoin Input_In, SkiaSharp.SKStrokeJoin Input_2_In, out bool Result_Out)
        {
            bool ResultValue = Input_In == Input_2_In;
            Result_Out = ResultValue;
        }
        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKStrokeJoin Input_In, SkiaSharp.SKStrokeJoin Input_2_In, out SkiaSharp.SKStrokeJoin Output_Out)
        {
            // Clears shared bits: 3 ^ 1 gives 2.
            SkiaSharp.SKStrokeJoin ResultValue = Input_In ^ Input_2_In;
            Output_Out = ResultValue;
        }
        public static void OperatorBitwiseOr(SkiaSharp.SKStrokeJoin Input_In, SkiaSharp.SKStrokeJoin Input_2_In, out SkiaSharp.SKStrokeJoin Output_Out)
        {
            SkiaSharp.SKStrokeJoin ResultValue = Input_In | Input_2_In;
            // 1 | 2 gives 3, and equal inputs come back unchanged, since x | x is x.
            Output_Out = ResultValue;
        }
    }
    #pragma warning restore 0169, 1591
    
} // namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKStrokeJoin.Advanced
