using _CoreLibBasics_.Primitive.Advanced.Adaptive;

namespace _VL_Skia_
{
    /// <summary>
    /// The adaptive operations the generic nodes of this document ask for, one interface per type used.
    /// </summary>
    public struct __AdaptiveImplementations__TTuiw20kKkCQVOiomg84XZ : IAdaptiveCreateDefault<string>, IAdaptiveCreateDefault<SkiaSharp.SKTypefaceStyle>
    {
        public void CreateDefault(out string Output_Out) => Output_Out = string.Empty;

        public void CreateDefault(out SkiaSharp.SKTypefaceStyle Output_Out) => Output_Out = SkiaSharp.SKTypefaceStyle.Normal;
    }
}
