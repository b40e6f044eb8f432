/*
 * Gives SkiaSharp's SKBlendMode the bitwise AND, OR and XOR operators plus equality and inequality
 * tests. Each is a static method that reports its result through an out parameter rather than a
 * return value. The methods share no state and can be called in any order. Each one stores its
 * result in a local and then copies that local to the out parameter.
 */
using System;
using VL.Core;
using VL.Lib.Basics.Imaging;
using Stride.Core.Mathematics;
using SkiaSharp;
using VL.Skia;
using static VL.Skia.Imaging;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKBlendMode.Advanced
{
    #pragma warning disable 1591
    [VL.Core.ElementAttribute(TracingId = 12152u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        #pragma warning disable 1591
        /// <summary>
        /// Combines the two values' underlying integers bit by bit and casts the result back to
        /// SKBlendMode. With underlying values 3 and 5 the output is 1, which need not match any
        /// named member.
        /// </summary>
        public static void OperatorBitwiseAnd(SkiaSharp.SKBlendMode Input_In, SkiaSharp.SKBlendMode Input_2_In, out SkiaSharp.SKBlendMode Output_Out)
        {
            SkiaSharp.SKBlendMode res;
            { 
                // __expr__ 30 __region ExprResult
                {
                  // __exprres 30 __region ExprResult
                  res = Input_In & Input_2_In;
                  // __exprres 30 __endregion
                };
                // __expr__ 30 __endregion
            };
            Output_Out = res;
        }

        /// <summary>
        /// With underlying values 3 and 5 the output is 7. A C# enum OR never throws, even when the
        /// result names no member.
        /// </summary>
        public static void OperatorBitwiseOr(SkiaSharp.SKBlendMode Input_In, SkiaSharp.SKBlendMode Input_2_In, out SkiaSharp.SKBlendMode Output_Out)
        {
            SkiaSharp.SKBlendMode res;
            { 
                // __expr__ 46 __region ExprResult
                {
                  // __exprres 46 __region ExprResult
                  res = Input_In | Input_2_In;
                  // __exprres 46 __endregion
                };
                // __expr__ 46 __endregion
            };
            Output_Out = res;
        }

        /// <summary>
        /// True only when both underlying values are equal; NE below returns the exact negation.
        /// </summary>
        public static void OperatorEquals(SkiaSharp.SKBlendMode Input_In, SkiaSharp.SKBlendMode Input_2_In, out bool Result_Out)
        {
            bool res;
            { 
                // __expr__ 82 __region ExprResult
                {
                  // __exprres 82 __region ExprResult
                  res = Input_In == Input_2_In;
                  // __exprres 82 __endregion
                };
                // __expr__ 82 __endregion
            };
            Result_Out = res;
        }

        /// <summary>
        /// Keeps the bits that differ, so underlying values 3 and 5 give 6, and any value XORed
        /// with itself gives 0.
        /// </summary>
        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKBlendMode Input_In, SkiaSharp.SKBlendMode Input_2_In, out SkiaSharp.SKBlendMode Output_Out)
        {
            SkiaSharp.SKBlendMode res;
            { 
                // __expr__ 106 __region ExprResult
                {
                  // __exprres 106 __region ExprResult
                  res = Input_In ^ Input_2_In;
                  // __exprres 106 __endregion
                };
                // __expr__ 106 __endregion
            };
            Output_Out = res;
        }

        /// <summary>
        /// Negates the == comparison, so it agrees with OperatorEquals for every input pair.
        /// </summary>
        public static void NE(SkiaSharp.SKBlendMode Input_In, SkiaSharp.SKBlendMode Input_2_In, out System.Boolean Result_Out)
        {
            System.Boolean res;
            { 
                // __expr__ 117 __region ExprResult
                {
                  // __exprres 117 __region ExprResult
                  res = !(Input_In == Input_2_In);
                  // __exprres 117 __endregion
                };
                // __expr__ 117 __endregion
            };
            Result_Out = res;
        }

        #pragma warning restore 1591
    }

    #pragma warning restore 1591
}
