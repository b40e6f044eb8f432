/*
 * Supplies SKPointMode with a default value and with the same bitwise and equality operators, each
 * reporting through an out parameter. The default lives in a public static field that is filled
 * once when the type initializes. CreateDefault reads that field at call time.
 */
using System;
using VL.Core;
using VL.Lib.Basics.Imaging;
using Stride.Core.Mathematics;
using SkiaSharp;
using VL.Skia;
using static VL.Skia.Imaging;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKPointMode.Advanced
{
    #pragma warning disable 1591
    [VL.Core.ElementAttribute(TracingId = 12152u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        #pragma warning disable 1591
        /// <summary>
        /// Initialized from the text "Polygon" through CompilationHelper.Deserialize. Because the
        /// field is public and writable, any later assignment changes what CreateDefault returns.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 32730u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "Rv54JJsEkMJMUvjKk62kL3", Name = "__slot_Rv54JJsEkMJMUvjKk62kL3")]
        public static SkiaSharp.SKPointMode __slot_Rv54JJsEkMJMUvjKk62kL3 = VL.Core.CompilationHelper.Deserialize<SkiaSharp.SKPointMode>("Polygon", false, "TTuiw20kKkCQVOiomg84XZ", "Rv54JJsEkMJMUvjKk62kL3");

        /// <summary>
        /// Reads the field on every call instead of caching it, so the result reflects the field's
        /// current value.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static SkiaSharp.SKPointMode CreateDefault()
        {
            return __slot_Rv54JJsEkMJMUvjKk62kL3;
        }

        /// <summary>
        /// AND of the underlying integers, cast back to SKPointMode; for example, 1 and 3 give 1.
        /// </summary>
        public static void OperatorBitwiseAnd(SkiaSharp.SKPointMode Input_In, SkiaSharp.SKPointMode Input_2_In, out SkiaSharp.SKPointMode Output_Out)
        {
            SkiaSharp.SKPointMode res;
            { 
                res = Input_In & Input_2_In;
            };
            Output_Out = res;
        }

        /// <summary>
        /// OR of the underlying integers; for example, 1 and 2 give 3, which need not be a named
        /// member.
        /// </summary>
        public static void OperatorBitwiseOr(SkiaSharp.SKPointMode Input_In, SkiaSharp.SKPointMode Input_2_In, out SkiaSharp.SKPointMode Output_Out)
        {
            SkiaSharp.SKPointMode res;
            { 
                res = Input_In | Input_2_In;
            };
            Output_Out = res;
        }

        public static void OperatorEquals(SkiaSharp.SKPointMode Input_In, SkiaSharp.SKPointMode Input_2_In, out bool Result_Out)
        {
            bool res;
            { 
                res = Input_In == Input_2_In;
            };
            Result_Out = res;
        }

        /// <summary>
        /// XOR of the underlying integers; for example, 1 and 3 give 2.
        /// </summary>
        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKPointMode Input_In, SkiaSharp.SKPointMode Input_2_In, out SkiaSharp.SKPointMode Output_Out)
        {
            SkiaSharp.SKPointMode res;
            { 
                res = Input_In ^ Input_2_In;
            };
            Output_Out = res;
        }

        /// <summary>
        /// Negates ==, so it is true exactly when OperatorEquals yields false.
        /// </summary>
        public static void NE(SkiaSharp.SKPointMode Input_In, SkiaSharp.SKPointMode Input_2_In, out System.Boolean Result_Out)
        {
            System.Boolean res;
            { 
                res = !(Input_In == Input_2_In);
            };
            Result_Out = res;
        }
        
        #pragma warning restore 1591
    }

    #pragma warning restore 1591
}
