/*
 * Provides static comparison and bitwise nodes for SKRegionOperation values. Every method takes
 * two operands and reports its result only through an out parameter. No field is shared between
 * them, so each call depends on its own inputs alone.
 */
using VL.Core;
using VL.Lib.Collections;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKRegionOperation.Advanced
{
    #pragma warning disable 0169, 1591

    [VL.Core.ElementAttribute(TracingId = 12152u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        public static void NE(SkiaSharp.SKRegionOperation Input_In, SkiaSharp.SKRegionOperation Input_2_In, out bool Result_Out)
        {
            // Compares the underlying numbers and negates the result, so it is false only for
            // identical operations.
            bool ResultValue = !(Input_In == Input_2_In);
            Result_Out = ResultValue;
        }
        public static void OperatorBitwiseAnd(SkiaSharp.SKRegionOperation Input_In, SkiaSharp.SKRegionOperation Input_2_In, out SkiaSharp.SKRegionOperation Output_Out)
        {
            // The bitwise result is cast back to SKRegionOperation unchecked: 2 & 1 gives 0, which
            // may not be a defined operation.
            SkiaSharp.SKRegionOperation ResultValue = Input_In & Input_2_In;
            Output_Out = ResultValue;
        }
        public static void OperatorEquals(SkiaSharp.SKRegionOperation Input_In, SkiaSharp.SKRegionOperation Input_2_In, out bool Result_Out)
        {
            bool ResultValue = Input_In == Input_2_In;
            Result_Out = ResultValue;
        }
        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKRegionOperation Input_In, SkiaSharp.SKRegionOperation Input_2_In, out SkiaSharp.SKRegionOperation Output_Out)
        {
            // Bits set in exactly one input survive: 1 ^ 3 gives 2.
            SkiaSharp.SKRegionOperation ResultValue = Input_In ^ Input_2_In;
            Output_Out = ResultValue;
        }
        public static void OperatorBitwiseOr(SkiaSharp.SKRegionOperation Input_In, SkiaSharp.SKRegionOperation Input_2_In, out SkiaSharp.SKRegionOperation Output_Out)
        {
            // Combining 1 and 4 gives 5. No check confirms that 5 is a valid operation before the
            // value is handed on.
            SkiaSharp.SKRegionOperation ResultValue = Input_In | Input_2_In;
            Output_Out = ResultValue;
        }
    }
    #pragma warning restore 0169, 1591
    
} // namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKRegionOperation.Advanced
