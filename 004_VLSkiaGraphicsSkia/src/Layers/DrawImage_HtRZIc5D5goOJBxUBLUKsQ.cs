/*
 * Update stores the image, the paint and the enabled flag. It computes the target rectangle from
 * position, size and anchor after fitting the size to the image's width and height, and outputs
 * the node itself even when disabled. Render skips drawing when the node is disabled or has no
 * image, and otherwise draws through the shared rendering helper into that rectangle. The layer
 * reports the rectangle as its bounds and never handles a notification.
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
    /// Draws an image into a rectangle given by position, size and anchor. The size mode fits the
    /// size to the image's aspect ratio (Size keeps the size as given). Actual Bounds is the
    /// rectangle the image is drawn into.
    /// </summary>
    [Element(TracingId = 18491u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "HtRZIc5D5goOJBxUBLUKsQ", Name = "DrawImage_HtRZIc5D5goOJBxUBLUKsQ")]
    public class DrawImage_HtRZIc5D5goOJBxUBLUKsQ : VLObject, ILayer, IDisposable
    {
        public SKImage Image;
        public RectangleF Bounds;
        public SkiaPaint_R Paint;
        public bool Enabled;

        [CreateNew]
        public static DrawImage_HtRZIc5D5goOJBxUBLUKsQ Create(NodeContext Node_Context)
        {
            // Always mutable: Update stores its inputs in place and the node itself is the layer.
            return new DrawImage_HtRZIc5D5goOJBxUBLUKsQ(Node_Context.WithIsImmutable(false), NewIdentity());
        }

        [CreateDefault]
        public static DrawImage_HtRZIc5D5goOJBxUBLUKsQ CreateDefault()
        {
            return new DrawImage_HtRZIc5D5goOJBxUBLUKsQ(NodeContext.Default.WithIsImmutable(false), NewIdentity());
        }

        public DrawImage_HtRZIc5D5goOJBxUBLUKsQ Update(SKImage Image_In, Vector2 Position_In, Vector2 Size_In, SizeMode Size_Mode_In, RectangleAnchor Anchor_In, SkiaPaint_R Paint_In, [SerializedDefaultValue("True", false)] bool Enabled_In, out ILayer Output_Out, out RectangleF Actual_Bounds_Out)
        {
            Image = Image_In;
            Paint = Paint_In;
            Enabled = Enabled_In;
            var size = Size_In;
            // Without an image, the size is used as given, so the bounds still follow position,
            // size and anchor.
            if (Image_In != null)
                size = AspectRatioUtils.FixAspectRatio(Size_In, new Vector2(Image_In.Width, Image_In.Height), Size_Mode_In);
            // Writes straight into Bounds, which Render and the bounds properties read, so they
            // all reflect the last Update.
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
            // Enabled is checked here rather than in Update, so a disabled node still reports its
            // bounds.
            if (!Enabled || Image == null)
                return;
            // Makes this node's service registry current around the helper call and the drawing,
            // unless one already is.
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                _VL_Skia_.Graphics.Skia.Internal._Operations_.RenderingNodeHelper(caller, Paint, out var canvas, out var paint);
                // The image is stretched to fill the rectangle, using the paint from the helper
                // and under the caller's transformation.
                canvas.DrawImage(Image, VL.Skia.Conversions.ToSKRect(ref Bounds), paint);
            }
        }

        bool IBehavior.Notify(INotification notification, CallerInfo caller) => false;

        bool ILayer.Notify(INotification notification, CallerInfo caller) => false;

        public void Dispose()
        {
        }

        public DrawImage_HtRZIc5D5goOJBxUBLUKsQ(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
