/*
 * Offers equality, inequality and the three bitwise operators over SKAlphaType, plus a stored
 * default value. Each operation is a static method that reads two inputs and writes its result
 * through an out parameter. The only shared state is the public static slot, which CreateDefault
 * reads.
 */
using VL.Core;
using VL.Lib.Collections;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKAlphaType.Advanced
{
    #pragma warning disable 0169, 1591

    [VL.Core.ElementAttribute(TracingId = 12152u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// Set once when the class is first initialized, by deserializing the text "Opaque" with
        /// the document and persistent ids. It is public and not readonly, so code elsewhere can
        /// reassign it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 32389u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "O5TNTedBoeUNm6CCzaRRM1", Name = "__slot_O5TNTedBoeUNm6CCzaRRM1")]
        public static SkiaSharp.SKAlphaType __slot_O5TNTedBoeUNm6CCzaRRM1 = VL.Core.CompilationHelper.Deserialize<SkiaSharp.SKAlphaType>((@"Opaque"), false, (@"TTuiw20kKkCQVOiomg84XZ"), (@"O5TNTedBoeUNm6CCzaRRM1"));
        public static void NE(SkiaSharp.SKAlphaType Input_In, SkiaSharp.SKAlphaType Input_2_In, out bool Result_Out)
        {
            // True exactly when the two underlying values differ, the inverse of OperatorEquals.
            bool ResultValue = !(Input_In == Input_2_In);
            Result_Out = ResultValue;
        }
        public static void OperatorBitwiseAnd(SkiaSharp.SKAlphaType Input_In, SkiaSharp.SKAlphaType Input_2_In, out SkiaSharp.SKAlphaType Output_Out)
        {
            // Works on the underlying integers, so the result need not name a member: 1 & 3 gives
            // 1, and 1 & 2 gives 0.
            SkiaSharp.SKAlphaType ResultValue = Input_In & Input_2_In;
            Output_Out = ResultValue;
        }
        public static void OperatorEquals(SkiaSharp.SKAlphaType Input_In, SkiaSharp.SKAlphaType Input_2_In, out bool Result_Out)
        {
            bool ResultValue = Input_In == Input_2_In;
            Result_Out = ResultValue;
        }
        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKAlphaType Input_In, SkiaSharp.SKAlphaType Input_2_In, out SkiaSharp.SKAlphaType Output_Out)
        {
            SkiaSharp.SKAlphaType ResultValue = Input_In ^ Input_2_In;
            Output_Out = ResultValue;
        }
        public static void OperatorBitwiseOr(SkiaSharp.SKAlphaType Input_In, SkiaSharp.SKAlphaType Input_2_In, out SkiaSharp.SKAlphaType Output_Out)
        {
            SkiaSharp.SKAlphaType ResultValue = Input_In | Input_2_In;
            Output_Out = ResultValue;
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static SkiaSharp.SKAlphaType CreateDefault()
        {
            // Returns whatever the slot holds when called, so reassigning the slot changes every
            // later default.
            return __slot_O5TNTedBoeUNm6CCzaRRM1;
        }
    }
    #pragma warning restore 0169, 1591
    
} // namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKAlphaType.Advanced
