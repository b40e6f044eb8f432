/*
 * Keeps a line's end points, paint and enabled flag as mutable state set by Update, and draws them
 * whenever the node is rendered as an ILayer or an IRendering. Update only stores its inputs and
 * hands out the node itself as the layer, so rendering always uses the values of the most recent
 * Update. The bounds are worked out from the two end points, and notifications are never handled.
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
    /// Draws a straight line between two points with a paint (its stroke settings apply).
    /// </summary>
    [Element(TracingId = 15269u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "EyO7ISS8ZXLQ4IlYfj0yJr", Name = "Line_C")]
    public class Line_C : VLObject, ILayer, IDisposable
    {
        public Vector2 From;
        public Vector2 To;
        public SkiaPaint_R Paint;
        public bool Enabled;

        [CreateNew]
        public static Line_C Create(NodeContext Node_Context)
        {
            // Always mutable: Update stores its inputs in place and the node itself is the layer.
            return new Line_C(Node_Context.WithIsImmutable(false), NewIdentity());
        }

        [CreateDefault]
        public static Line_C CreateDefault()
        {
            return new Line_C(NodeContext.Default.WithIsImmutable(false), NewIdentity());
        }

        /// <summary>
        /// Returns the same instance both as the node and as the layer. Nothing is drawn here;
        /// Render reads these fields later.
        /// </summary>
        public Line_C Update(Vector2 From_In, Vector2 To_In, SkiaPaint_R Paint_In, [SerializedDefaultValue("True", false)] bool Enabled_In, out ILayer Output_Out)
        {
            From = From_In;
            To = To_In;
            Paint = Paint_In;
            Enabled = Enabled_In;
            Output_Out = this;
            return this;
        }

        /// <summary>
        /// Builds the axis-aligned box spanning both ends, whichever order they come in. From (10,
        /// 5) and To (2, 8) give X 2, Y 5, width 8 and height 3. A horizontal or vertical line
        /// yields a height or width of zero.
        /// </summary>
        RectangleF Rect() => new RectangleF(Math.Min(From.X, To.X), Math.Min(From.Y, To.Y), Math.Abs(To.X - From.X), Math.Abs(To.Y - From.Y));

        RectangleF? IRendering.Bounds => Rect();

        RectangleF? ILayer.Bounds => Rect();

        void IRendering.Render(CallerInfo caller) => Render(caller);

        void ILayer.Render(CallerInfo caller) => Render(caller);

        void Render(CallerInfo caller)
        {
            if (!Enabled)
                return;
            // Makes this node's service registry current for the drawing calls inside the using
            // block, unless one is already current.
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                _VL_Skia_.Graphics.Skia.Internal._Operations_.RenderingNodeHelper(caller, Paint, out var canvas, out var paint);
                canvas.DrawLine(From.X, From.Y, To.X, To.Y, paint);
            }
        }

        /// <summary>
        /// Reports every notification as not handled.
        /// </summary>
        bool IBehavior.Notify(INotification notification, CallerInfo caller) => false;

        bool ILayer.Notify(INotification notification, CallerInfo caller) => false;

        public void Dispose()
        {
        }

        public Line_C(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
