/*
 * Holds a recorded picture, the matrix that places it, a paint and a caller-given bounds
 * rectangle, all set by Update, and draws the picture when rendered as an ILayer or an IRendering.
 * Update only stores its inputs and returns the node, so rendering uses the latest values. Nothing
 * is drawn until a picture has been given. The bounds are not measured from the picture but
 * reported exactly as they were passed in.
 */
using System;
using System.Collections.Generic;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO.Notifications;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Layers
{
    /// <summary>
    /// Draws a picture with a matrix (picture space to world space) and a paint; its bounds are the
    /// given rectangle.
    /// </summary>
    [Element(TracingId = 18603u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "FUHGfOZo7PRPOU4x9oKQN9", Name = "PictureLayer_C")]
    public class PictureLayer_C : VLObject, ILayer, IDisposable
    {
        public SKPicture Picture;
        /// <summary>
        /// Starts as identity. It is a field rather than a property because DrawPicture takes the
        /// matrix by ref.
        /// </summary>
        public SKMatrix Matrix = SKMatrix.Identity;
        public SkiaPaint_R Paint;
        public RectangleF Bounds;

        [CreateNew]
        public static PictureLayer_C Create(NodeContext Node_Context)
        {
            // Always mutable: Update stores its inputs in place and the node itself is the layer.
            return new PictureLayer_C(Node_Context.WithIsImmutable(false), NewIdentity());
        }

        [CreateDefault]
        public static PictureLayer_C CreateDefault()
        {
            return new PictureLayer_C(NodeContext.Default.WithIsImmutable(false), NewIdentity());
        }

        public PictureLayer_C Update(SKPicture Picture_In, SKMatrix Matrix_In, SkiaPaint_R Paint_In, RectangleF Bounds_In)
        {
            Picture = Picture_In;
            Matrix = Matrix_In;
            Paint = Paint_In;
            Bounds = Bounds_In;
            return this;
        }

        /// <summary>
        /// Both interfaces report the stored rectangle, which need not match what the picture
        /// actually covers.
        /// </summary>
        RectangleF? IRendering.Bounds => Bounds;

        RectangleF? ILayer.Bounds => Bounds;

        void IRendering.Render(CallerInfo caller) => Render(caller);

        void ILayer.Render(CallerInfo caller) => Render(caller);

        void Render(CallerInfo caller)
        {
            // Without a picture there is nothing to draw, so the canvas and paint are not even
            // fetched.
            if (Picture == null)
                return;
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                _VL_Skia_.Graphics.Skia.Internal._Operations_.RenderingNodeHelper(caller, Paint, out var canvas, out var paint);
                // Matrix maps picture coordinates into the canvas's current coordinates, and the
                // paint applies to the picture as a whole.
                canvas.DrawPicture(Picture, ref Matrix, paint);
            }
        }

        bool IBehavior.Notify(INotification notification, CallerInfo caller) => false;

        bool ILayer.Notify(INotification notification, CallerInfo caller) => false;

        public void Dispose()
        {
        }

        public PictureLayer_C(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
