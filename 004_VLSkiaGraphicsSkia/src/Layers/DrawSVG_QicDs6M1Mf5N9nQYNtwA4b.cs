/*
 * Update stores the picture, the paint and the enabled flag, fits the size to the picture's cull
 * rectangle, and places the result by position and anchor. Render maps the cull rectangle onto
 * that target with one matrix and draws the picture with the helper's paint. It skips disabled
 * nodes, missing pictures and empty cull rectangles. The node reports the target as its bounds and
 * never handles a notification.
 */
using System;
using System.Collections.Generic;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO.Notifications;
using VL.Lib.Mathematics;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Layers
{
    /// <summary>
    /// Draws a picture (an SVG document read as a picture) into a rectangle given by position, size
    /// and anchor, scaled from its cull rectangle. The size mode fits the size to the picture's
    /// aspect ratio (Size keeps the size as given). Actual Bounds is the rectangle it is drawn into.
    /// </summary>
    [Element(TracingId = 18082u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "QicDs6M1Mf5N9nQYNtwA4b", Name = "DrawSVG_QicDs6M1Mf5N9nQYNtwA4b")]
    public class DrawSVG_QicDs6M1Mf5N9nQYNtwA4b : VLObject, ILayer, IDisposable
    {
        public SKPicture Picture;
        public RectangleF Bounds;
        public SkiaPaint_R Paint;
        public bool Enabled;

        [CreateNew]
        public static DrawSVG_QicDs6M1Mf5N9nQYNtwA4b Create(NodeContext Node_Context)
        {
            // Always mutable: Update stores its inputs in place and the node itself is the layer.
            return new DrawSVG_QicDs6M1Mf5N9nQYNtwA4b(Node_Context.WithIsImmutable(false), NewIdentity());
        }

        [CreateDefault]
        public static DrawSVG_QicDs6M1Mf5N9nQYNtwA4b CreateDefault()
        {
            return new DrawSVG_QicDs6M1Mf5N9nQYNtwA4b(NodeContext.Default.WithIsImmutable(false), NewIdentity());
        }

        public DrawSVG_QicDs6M1Mf5N9nQYNtwA4b Update(SKPicture SVG_In, Vector2 Position_In, Vector2 Size_In, SizeMode Size_Mode_In, RectangleAnchor Anchor_In, SkiaPaint_R Paint_In, [SerializedDefaultValue("True", false)] bool Enabled_In, out ILayer Output_Out, out RectangleF Actual_Bounds_Out)
        {
            Picture = SVG_In;
            Paint = Paint_In;
            Enabled = Enabled_In;
            var size = Size_In;
            // Without a picture, the size is used as given.
            if (SVG_In != null)
                size = AspectRatioUtils.FixAspectRatio(Size_In, new Vector2(SVG_In.CullRect.Width, SVG_In.CullRect.Height), Size_Mode_In);
            RectangleNodes.Join(in Position_In, in size, Anchor_In, out Bounds);
            Output_Out = this;
            Actual_Bounds_Out = Bounds;
            return this;
        }

        RectangleF? IRendering.Bounds => Bounds;

        RectangleF? ILayer.Bounds => Bounds;

        void IRendering.Render(CallerInfo caller) => Render(caller);

        void ILayer.Render(CallerInfo caller) => Render(caller);

        void Render(CallerInfo caller)
        {
            if (!Enabled || Picture == null)
                return;
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                // Runs before the cull check, so the canvas matrix is set to the caller's
                // transformation even when nothing is drawn.
                _VL_Skia_.Graphics.Skia.Internal._Operations_.RenderingNodeHelper(caller, Paint, out var canvas, out var paint);
                var cull = Picture.CullRect;
                // A zero or negative width or height would make the scale below divide by zero or
                // flip the picture, so such pictures are not drawn.
                if (cull.Width <= 0 || cull.Height <= 0)
                    return;
                // Moves the cull origin to zero, scales to the target size, then moves to the
                // target position. For a cull from (10,20) to (110,70) and a target at (0,0) sized
                // 200 by 100, the corner (110,70) becomes (100,50) and then (200,100).
                var matrix = SKMatrix.CreateTranslation(-cull.Left, -cull.Top)
                    .PostConcat(SKMatrix.CreateScale(Bounds.Width / cull.Width, Bounds.Height / cull.Height))
                    .PostConcat(SKMatrix.CreateTranslation(Bounds.X, Bounds.Y));
                // This matrix is combined with the canvas matrix that the helper set.
                canvas.DrawPicture(Picture, ref matrix, paint);
            }
        }

        bool IBehavior.Notify(INotification notification, CallerInfo caller) => false;

        bool ILayer.Notify(INotification notification, CallerInfo caller) => false;

        public void Dispose()
        {
        }

        public DrawSVG_QicDs6M1Mf5N9nQYNtwA4b(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
