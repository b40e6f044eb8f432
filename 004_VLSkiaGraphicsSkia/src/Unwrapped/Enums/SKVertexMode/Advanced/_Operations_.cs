/*
 * Exposes bitwise AND, OR and XOR together with equality and inequality for SkiaSharp's
 * SKVertexMode as static methods that write to out parameters. Each method evaluates one
 * expression on its two inputs into a local and copies it out. They share no fields, so calls are
 * independent and their order does not matter. The bitwise results are cast back to SKVertexMode
 * without range checks.
 */
using System;
using VL.Core;
using VL.Lib.Basics.Imaging;
using Stride.Core.Mathematics;
using SkiaSharp;
using VL.Skia;
using static VL.Skia.Imaging;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKVertexMode.Advanced
{
    #pragma warning disable 1591
    [VL.Core.ElementAttribute(TracingId = 12152u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        #pragma warning disable 1591
        /// <summary>
        /// AND on the underlying integers; for example, 1 and 2 give 0, and any value ANDed with
        /// itself is unchanged.
        /// </summary>
        public static void OperatorBitwiseAnd(SkiaSharp.SKVertexMode Input_In, SkiaSharp.SKVertexMode Input_2_In, out SkiaSharp.SKVertexMode Output_Out)
        {
            SkiaSharp.SKVertexMode res;
            { 
                // __expr__ 27 __region ExprResult
                {
                  // __exprres 27 __region ExprResult
                  res = Input_In & Input_2_In;
                  // __exprres 27 __endregion
                };
                // __expr__ 27 __endregion
            };
            Output_Out = res;
        }

        /// <summary>
        /// OR on the underlying integers; for example, 1 and 2 give 3, and OR with 0 returns the
        /// other input.
        /// </summary>
        public static void OperatorBitwiseOr(SkiaSharp.SKVertexMode Input_In, SkiaSharp.SKVertexMode Input_2_In, out SkiaSharp.SKVertexMode Output_Out)
        {
            SkiaSharp.SKVertexMode res;
            { 
                // __expr__ 43 __region ExprResult
                {
                  // __exprres 43 __region ExprResult
                  res = Input_In | Input_2_In;
                  // __exprres 43 __endregion
                };
                // __expr__ 43 __endregion
            };
            Output_Out = res;
        }

        /// <summary>
        /// True only for identical underlying values. The result is declared with the bool keyword
        /// while NE uses System.Boolean, which is the same type.
        /// </summary>
        public static void OperatorEquals(SkiaSharp.SKVertexMode Input_In, SkiaSharp.SKVertexMode Input_2_In, out bool Result_Out)
        {
            bool res;
            { 
                // __expr__ 79 __region ExprResult
                {
                  // __exprres 79 __region ExprResult
                  res = Input_In == Input_2_In;
                  // __exprres 79 __endregion
                };
                // __expr__ 79 __endregion
            };
            Result_Out = res;
        }

        /// <summary>
        /// XOR on the underlying integers; for example, 1 and 2 give 3, and 2 and 2 give 0.
        /// </summary>
        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKVertexMode Input_In, SkiaSharp.SKVertexMode Input_2_In, out SkiaSharp.SKVertexMode Output_Out)
        {
            SkiaSharp.SKVertexMode res;
            { 
                // __expr__ 103 __region ExprResult
                {
                  // __exprres 103 __region ExprResult
                  res = Input_In ^ Input_2_In;
                  // __exprres 103 __endregion
                };
                // __expr__ 103 __endregion
            };
            Output_Out = res;
        }

        /// <summary>
        /// Inverts the == result, so for every input pair exactly one of OperatorEquals and NE is
        /// true.
        /// </summary>
        public static void NE(SkiaSharp.SKVertexMode Input_In, SkiaSharp.SKVertexMode Input_2_In, out System.Boolean Result_Out)
        {
            System.Boolean res;
            { 
                // __expr__ 114 __region ExprResult
                {
                  // __exprres 114 __region ExprResult
                  res = !(Input_In == Input_2_In);
                  // __exprres 114 __endregion
                };
                // __expr__ 114 __endregion
            };
            Result_Out = res;
        }

        #pragma warning restore 1591
    }

    #pragma warning restore 1591
}
