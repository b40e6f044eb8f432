using SkiaSharp;
using VL.Core;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Internal
{
    [Element(TracingId = 12720u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// What a layer needs to draw: the caller's canvas (set to the caller's transformation) and the
        /// Skia paint of the given paint, after the caller's paint hook when there is one (the hook's
        /// result is used only when it is a paint).
        /// </summary>
        public static void RenderingNodeHelper(CallerInfo Caller_In, SkiaPaint_R Paint_In, out SKCanvas Canvas_Out, out SKPaint Paint_Out)
        {
            var paint = Paint_In ?? SkiaPaint_R.CreateDefault();
            var hack = Caller_In.RenderInfoHack;
            if (hack != null && hack(paint) is SkiaPaint_R hacked)
                paint = hacked;
            paint.SKPaint(out Paint_Out);
            Canvas_Out = Caller_In.Canvas;
            Canvas_Out.SetMatrix(Caller_In.Transformation);
        }
    }
}
