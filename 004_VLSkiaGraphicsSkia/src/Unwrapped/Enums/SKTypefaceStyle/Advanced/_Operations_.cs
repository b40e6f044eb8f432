/*
 * Provides SKTypefaceStyle with inequality, equality and the bitwise AND, XOR and OR operators as
 * static methods whose results come back through out parameters. No method keeps state or calls
 * another, so each result depends only on its two inputs. The bitwise results are plain integer
 * operations on the enum's underlying values, cast back to SKTypefaceStyle.
 */
using System;
using VL.Core;
using VL.Lib.Basics.Imaging;
using Stride.Core.Mathematics;
using SkiaSharp;
using VL.Skia;
using static VL.Skia.Imaging;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKTypefaceStyle.Advanced
{
    #pragma warning disable 1591
    [VL.Core.ElementAttribute(TracingId = 12152u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        #pragma warning disable 1591
        /// <summary>
        /// Negation of ==; for example, underlying values 0 and 1 give true, and 1 and 1 give
        /// false.
        /// </summary>
        public static void NE(SkiaSharp.SKTypefaceStyle Input_In, SkiaSharp.SKTypefaceStyle Input_2_In, out System.Boolean Result_Out)
        {
            System.Boolean res;
            { 
                // __expr__ 87 __region ExprResult
                {
                  // __exprres 87 __region ExprResult
                  res = !(Input_In == Input_2_In);
                  // __exprres 87 __endregion
                };
                // __expr__ 87 __endregion
            };
            Result_Out = res;
        }

        /// <summary>
        /// Keeps only the bits set in both inputs, so it can test whether one value's bits are
        /// contained in another. For example, 3 and 1 give 1, and 2 and 1 give 0.
        /// </summary>
        public static void OperatorBitwiseAnd(SkiaSharp.SKTypefaceStyle Input_In, SkiaSharp.SKTypefaceStyle Input_2_In, out SkiaSharp.SKTypefaceStyle Output_Out)
        {
            SkiaSharp.SKTypefaceStyle res;
            { 
                // __expr__ 120 __region ExprResult
                {
                  // __exprres 120 __region ExprResult
                  res = Input_In & Input_2_In;
                  // __exprres 120 __endregion
                };
                // __expr__ 120 __endregion
            };
            Output_Out = res;
        }

        /// <summary>
        /// Tests for an exact match of underlying values and makes no flag-subset test, so 3 and 1
        /// are unequal.
        /// </summary>
        public static void OperatorEquals(SkiaSharp.SKTypefaceStyle Input_In, SkiaSharp.SKTypefaceStyle Input_2_In, out bool Result_Out)
        {
            bool res;
            { 
                // __expr__ 155 __region ExprResult
                {
                  // __exprres 155 __region ExprResult
                  res = Input_In == Input_2_In;
                  // __exprres 155 __endregion
                };
                // __expr__ 155 __endregion
            };
            Result_Out = res;
        }

        /// <summary>
        /// Toggles the second input's bits in the first; for example, 3 and 1 give 2, and 2 and 1
        /// give 3.
        /// </summary>
        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKTypefaceStyle Input_In, SkiaSharp.SKTypefaceStyle Input_2_In, out SkiaSharp.SKTypefaceStyle Output_Out)
        {
            SkiaSharp.SKTypefaceStyle res;
            { 
                // __expr__ 173 __region ExprResult
                {
                  // __exprres 173 __region ExprResult
                  res = Input_In ^ Input_2_In;
                  // __exprres 173 __endregion
                };
                // __expr__ 173 __endregion
            };
            Output_Out = res;
        }

        /// <summary>
        /// Merges the bits of both inputs; for example, 1 and 2 give 3, and 0 leaves the other
        /// input unchanged.
        /// </summary>
        public static void OperatorBitwiseOr(SkiaSharp.SKTypefaceStyle Input_In, SkiaSharp.SKTypefaceStyle Input_2_In, out SkiaSharp.SKTypefaceStyle Output_Out)
        {
            SkiaSharp.SKTypefaceStyle res;
            { 
                // __expr__ 189 __region ExprResult
                {
                  // __exprres 189 __region ExprResult
                  res = Input_In | Input_2_In;
                  // __exprres 189 __endregion
                };
                // __expr__ 189 __endregion
            };
            Output_Out = res;
        }

        #pragma warning restore 1591
    }

    #pragma warning restore 1591
}
