// Stand-in for VL.Skia's CallerInfo (outside runtime, written from the callers).
using System;
using SkiaSharp;

namespace VL.Skia
{
    /// <summary>
    /// What a layer gets from the one that renders or notifies it: the canvas, the transformation from
    /// world space to pixels, the viewport in pixels and an optional paint hook.
    /// </summary>
    public class CallerInfo
    {
        public CallerInfo(SKCanvas canvas, SKMatrix transformation, SKRect viewportBounds, GRContext grContext, Func<object, object> renderInfoHack)
        {
            Canvas = canvas;
            Transformation = transformation;
            ViewportBounds = viewportBounds;
            GRContext = grContext;
            RenderInfoHack = renderInfoHack;
        }

        /// <summary>The caller info of a renderer of the given pixel size: identity transformation, viewport 0,0,w,h.</summary>
        public static CallerInfo InRenderer(float width, float height, SKCanvas canvas, GRContext context)
            => new CallerInfo(canvas, SKMatrix.Identity, new SKRect(0, 0, width, height), context, null);

        public SKCanvas Canvas { get; }

        /// <summary>Maps the current world space to pixels.</summary>
        public SKMatrix Transformation { get; }

        /// <summary>The viewport in pixels.</summary>
        public SKRect ViewportBounds { get; }

        public GRContext GRContext { get; }

        /// <summary>
        /// A hook set by a paint-hacking layer above: layers pass their paint through it before drawing and
        /// use the result when it is a paint. Kept untyped so the runtime needs no paint type.
        /// </summary>
        public Func<object, object> RenderInfoHack { get; }

        public CallerInfo WithTransformation(SKMatrix transformation)
            => new CallerInfo(Canvas, transformation, ViewportBounds, GRContext, RenderInfoHack);

        public CallerInfo WithViewportBounds(SKRect viewportBounds)
            => new CallerInfo(Canvas, Transformation, viewportBounds, GRContext, RenderInfoHack);

        public CallerInfo WithRenderInfoHack(Func<object, object> renderInfoHack)
            => new CallerInfo(Canvas, Transformation, ViewportBounds, GRContext, renderInfoHack);
    }

    /// <summary>What a drawing callback gets: canvas (via the caller), paint, and the transformation.</summary>
    public class RenderInfo
    {
        public RenderInfo(SKMatrix transformation, SKPaint paint, CallerInfo callerInfo)
        {
            Transformation = transformation;
            Paint = paint;
            CallerInfo = callerInfo;
        }

        public SKMatrix Transformation { get; }

        public SKPaint Paint { get; }

        public CallerInfo CallerInfo { get; }

        public SKCanvas Canvas => CallerInfo?.Canvas;

        public void Split(out SKCanvas canvas, out SKPaint paint, out SKMatrix transformation, out CallerInfo callerInfo)
        {
            canvas = Canvas;
            paint = Paint;
            transformation = Transformation;
            callerInfo = CallerInfo;
        }
    }
}
