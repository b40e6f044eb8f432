using SkiaSharp;
using VL.Core;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Converters.Internal
{
    [Element(TracingId = 16570u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// A copy of the path in pixels: mapped with the caller's transformation from world space.
        /// </summary>
        public static void ToPixels(global::SkiaSharp.SKPath Input_In, CallerInfo Caller_In, out global::SkiaSharp.SKPath Output_Out)
        {
            var path = new global::SkiaSharp.SKPath(Input_In);
            path.Transform(Caller_In.Transformation);
            Output_Out = path;
        }

        /// <summary>
        /// A size in points as pixels (72 points are 96 pixels).
        /// </summary>
        public static void FromPoints_Pixel(float Input_In, out float Output_Out)
        {
            Output_Out = Input_In * 96f / 72f;
        }
    }
}
