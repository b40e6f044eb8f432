using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;

namespace _VL_Skia_.Graphics.Skia.Layers.Internal
{
    [Element(TracingId = 15990u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// The baseline for text whose top (the font's ascent) is at the given position: the point
        /// moved down by the ascent of the paint's font.
        /// </summary>
        public static void AscentShift(Vector2 Input_In, SKPaint Paint_In, out Vector2 Output_Out)
        {
            Output_Out = new Vector2(Input_In.X, Input_In.Y - Paint_In.FontMetrics.Ascent);
        }

        public static void AscentShift(Vector2 Input_In, SkiaPaint_R Paint_In, out Vector2 Output_Out)
        {
            Paint_In.SKPaint(out var paint);
            AscentShift(Input_In, paint, out Output_Out);
        }
    }
}
