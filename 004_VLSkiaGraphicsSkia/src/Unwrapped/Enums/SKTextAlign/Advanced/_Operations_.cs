/*
 * Adds inequality, equality and bitwise AND, XOR and OR for SkiaSharp's SKTextAlign, each as a
 * stateless static method that returns its result through an out parameter. Every body computes
 * into a local named res inside nested braces, then copies res to the out parameter. The braces
 * only scope that work and change no behavior. The methods can be called in any order.
 */
using System;
using VL.Core;
using VL.Lib.Basics.Imaging;
using Stride.Core.Mathematics;
using SkiaSharp;
using VL.Skia;
using static VL.Skia.Imaging;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKTextAlign.Advanced
{
    #pragma warning disable 1591
    [VL.Core.ElementAttribute(TracingId = 12152u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        #pragma warning disable 1591
        /// <summary>
        /// Computes !(a == b) instead of a separate comparison, so it always agrees with
        /// OperatorEquals. Equal underlying values such as 2 and 2 give false.
        /// </summary>
        public static void NE(SkiaSharp.SKTextAlign Input_In, SkiaSharp.SKTextAlign Input_2_In, out System.Boolean Result_Out)
        {
            System.Boolean res;
            { 
                // __expr__ 83 __region ExprResult
                {
                  // __exprres 83 __region ExprResult
                  res = !(Input_In == Input_2_In);
                  // __exprres 83 __endregion
                };
                // __expr__ 83 __endregion
            };
            Result_Out = res;
        }

        /// <summary>
        /// Works on the underlying integers and casts the result back; for example, 1 and 2 give 0,
        /// and 2 and 3 give 2.
        /// </summary>
        public static void OperatorBitwiseAnd(SkiaSharp.SKTextAlign Input_In, SkiaSharp.SKTextAlign Input_2_In, out SkiaSharp.SKTextAlign Output_Out)
        {
            SkiaSharp.SKTextAlign res;
            { 
                // __expr__ 101 __region ExprResult
                {
                  // __exprres 101 __region ExprResult
                  res = Input_In & Input_2_In;
                  // __exprres 101 __endregion
                };
                // __expr__ 101 __endregion
            };
            Output_Out = res;
        }

        /// <summary>
        /// Compares underlying values only, so two values with equal integers count as equal
        /// whatever name they carry.
        /// </summary>
        public static void OperatorEquals(SkiaSharp.SKTextAlign Input_In, SkiaSharp.SKTextAlign Input_2_In, out bool Result_Out)
        {
            bool res;
            { 
                // __expr__ 137 __region ExprResult
                {
                  // __exprres 137 __region ExprResult
                  res = Input_In == Input_2_In;
                  // __exprres 137 __endregion
                };
                // __expr__ 137 __endregion
            };
            Result_Out = res;
        }

        /// <summary>
        /// For example, 1 and 2 give 3, and 2 and 3 give 1. XOR with the same value twice restores
        /// the original.
        /// </summary>
        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKTextAlign Input_In, SkiaSharp.SKTextAlign Input_2_In, out SkiaSharp.SKTextAlign Output_Out)
        {
            SkiaSharp.SKTextAlign res;
            { 
                // __expr__ 156 __region ExprResult
                {
                  // __exprres 156 __region ExprResult
                  res = Input_In ^ Input_2_In;
                  // __exprres 156 __endregion
                };
                // __expr__ 156 __endregion
            };
            Output_Out = res;
        }

        /// <summary>
        /// For example, 1 and 2 give 3; the result is not checked against the declared members.
        /// </summary>
        public static void OperatorBitwiseOr(SkiaSharp.SKTextAlign Input_In, SkiaSharp.SKTextAlign Input_2_In, out SkiaSharp.SKTextAlign Output_Out)
        {
            SkiaSharp.SKTextAlign res;
            { 
                // __expr__ 172 __region ExprResult
                {
                  // __exprres 172 __region ExprResult
                  res = Input_In | Input_2_In;
                  // __exprres 172 __endregion
                };
                // __expr__ 172 __endregion
            };
            Output_Out = res;
        }

        #pragma warning restore 1591
    }

    #pragma warning restore 1591
}
