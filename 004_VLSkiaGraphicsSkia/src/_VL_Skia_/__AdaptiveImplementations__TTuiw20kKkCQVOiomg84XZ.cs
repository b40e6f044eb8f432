/*
 * Gives the generic nodes of this part their adaptive operations as one struct: a default value
 * for each type used, plus float comparison, float multiplication and float-to-int conversion.
 * Most defaults are literals or the type's default, and three come from that type's own
 * CreateDefault operation.
 */
using _CoreLibBasics_.Math.Adaptive;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _CoreLibBasics_.System.Conversion.Adaptive;

namespace _VL_Skia_
{
    /// <summary>
    /// The adaptive operations the generic nodes of this document ask for, one interface per type used.
    /// </summary>
    public struct __AdaptiveImplementations__TTuiw20kKkCQVOiomg84XZ :
        IAdaptiveCreateDefault<string>, IAdaptiveCreateDefault<SkiaSharp.SKTypefaceStyle>, IAdaptiveCreateDefault<bool>,
        IAdaptiveCreateDefault<float>, IAdaptiveCreateDefault<int>, IAdaptiveCreateDefault<VL.Lib.IO.Path>,
        IAdaptiveCreateDefault<_VL_Skia_.Graphics.Skia.IO.ImageReader_Async.Experimental.ImageLoadTask_C>,
        IAdaptiveCreateDefault<VL.Lib.Mathematics.SizeMode>, IAdaptiveCreateDefault<SkiaSharp.SKPicture>,
        IAdaptiveCreateDefault<Stride.Core.Mathematics.RectangleF>, IAdaptiveCreateDefault<VL.Lib.Mathematics.RectangleAnchor>,
        IAdaptiveOperatorGreaterThan<float>, IAdaptiveOperatorMulitply<float>, IAdaptiveToInt32<float>
    {
        public void CreateDefault(out string Output_Out) => Output_Out = string.Empty;

        /// <summary>
        /// Normal is given explicitly rather than left to the enum's zero value.
        /// </summary>
        public void CreateDefault(out SkiaSharp.SKTypefaceStyle Output_Out) => Output_Out = SkiaSharp.SKTypefaceStyle.Normal;

        public void CreateDefault(out bool Output_Out) => Output_Out = false;

        public void CreateDefault(out float Output_Out) => Output_Out = 0f;

        public void CreateDefault(out int Output_Out) => Output_Out = 0;

        /// <summary>
        /// The path, image load task and picture defaults come from their own CreateDefault
        /// operations.
        /// </summary>
        public void CreateDefault(out VL.Lib.IO.Path Output_Out) => Output_Out = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();

        public void CreateDefault(out _VL_Skia_.Graphics.Skia.IO.ImageReader_Async.Experimental.ImageLoadTask_C Output_Out)
            => Output_Out = _VL_Skia_.Graphics.Skia.IO.ImageReader_Async.Experimental.ImageLoadTask_C.CreateDefault();

        /// <summary>
        /// default gives the enum member whose value is zero.
        /// </summary>
        public void CreateDefault(out VL.Lib.Mathematics.SizeMode Output_Out) => Output_Out = default(VL.Lib.Mathematics.SizeMode);

        public void CreateDefault(out SkiaSharp.SKPicture Output_Out) => Output_Out = _VL_Skia_.Graphics.Skia.Unwrapped.SKPicture.Advanced._Operations_.CreateDefault();

        public void CreateDefault(out Stride.Core.Mathematics.RectangleF Output_Out) => Output_Out = default(Stride.Core.Mathematics.RectangleF);

        /// <summary>
        /// Unlike SizeMode, the anchor default is set explicitly to Center rather than left at
        /// zero.
        /// </summary>
        public void CreateDefault(out VL.Lib.Mathematics.RectangleAnchor Output_Out) => Output_Out = VL.Lib.Mathematics.RectangleAnchor.Center;

        public void OperatorGreaterThan(float Input_In, float Input_2_In, out bool Result_Out) => Result_Out = Input_In > Input_2_In;

        public void OperatorMulitply(float Input_In, float Input_2_In, out float Output_Out) => Output_Out = Input_In * Input_2_In;

        /// <summary>
        /// The cast truncates toward zero: 2.9 gives 2 and -2.9 gives -2. NaN or values outside the
        /// int range give an unspecified result.
        /// </summary>
        public void ToInt32(float Input_In, out int Result_Out) => Result_Out = (int)Input_In;
    }
}
