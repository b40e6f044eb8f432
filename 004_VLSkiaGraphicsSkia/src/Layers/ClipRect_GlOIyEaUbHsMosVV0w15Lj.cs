/*
 * Update stores the input, the rectangle and the antialias flag, and outputs either the node
 * itself or, when disabled, the input layer untouched. Bounds report the input's bounds
 * intersected with the rectangle, or the rectangle alone when the input reports none. Render and
 * Notify both return early without an input. Rendering clips the canvas to the rectangle under the
 * caller's transformation, and notifications are filtered by the same rectangle.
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
    /// Draws its input clipped to a rectangle. Positioned notifications outside the rectangle do not
    /// reach the input; others pass. When disabled, the input passes unchanged.
    /// </summary>
    [Element(TracingId = 16700u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "GlOIyEaUbHsMosVV0w15Lj", Name = "ClipRect_GlOIyEaUbHsMosVV0w15Lj")]
    public class ClipRect_GlOIyEaUbHsMosVV0w15Lj : VLObject, ILayer, IDisposable
    {
        public ILayer Input;
        public RectangleF Bounds;
        public bool Antialias;

        [CreateNew]
        public static ClipRect_GlOIyEaUbHsMosVV0w15Lj Create(NodeContext Node_Context)
        {
            return new ClipRect_GlOIyEaUbHsMosVV0w15Lj(Node_Context.WithIsImmutable(false), NewIdentity());
        }

        [CreateDefault]
        public static ClipRect_GlOIyEaUbHsMosVV0w15Lj CreateDefault()
        {
            return new ClipRect_GlOIyEaUbHsMosVV0w15Lj(NodeContext.Default.WithIsImmutable(false), NewIdentity());
        }

        public ClipRect_GlOIyEaUbHsMosVV0w15Lj Update(ILayer Input_In, RectangleF Bounds_In, [SerializedDefaultValue("True", false)] bool Antialias_In, [SerializedDefaultValue("True", false)] bool Enabled_In, out ILayer Output_Out)
        {
            Input = Input_In;
            Bounds = Bounds_In;
            Antialias = Antialias_In;
            // The fields are still stored when disabled, but the node is not in the output, so it
            // neither draws nor filters anything.
            Output_Out = Enabled_In ? (ILayer)this : Input_In;
            return this;
        }

        RectangleF? Clipped()
        {
            var inner = Input?.Bounds;
            if (inner == null)
                return Bounds;
            // For input bounds (0,0,10,10) and a rectangle (5,5,10,10), given as X, Y, width and
            // height, the result is (5,5,5,5).
            RectangleF.Intersect(inner.Value, Bounds, out var result);
            return result;
        }

        RectangleF? IRendering.Bounds => Clipped();

        RectangleF? ILayer.Bounds => Clipped();

        void IRendering.Render(CallerInfo caller) => Render(caller);

        void ILayer.Render(CallerInfo caller) => Render(caller);

        void Render(CallerInfo caller)
        {
            if (Input == null)
                return;
            var canvas = caller.Canvas;
            // Saving before setting the matrix and the clip lets the Restore below undo both, so
            // later layers see neither.
            canvas.Save();
            canvas.SetMatrix(caller.Transformation);
            // The clip intersects any clip already on the canvas, so nested clips narrow the
            // drawable area.
            canvas.ClipRect(VL.Skia.Conversions.ToSKRect(ref Bounds), SKClipOperation.Intersect, Antialias);
            Input.Render(caller);
            canvas.Restore();
        }

        bool Notify(INotification notification, CallerInfo caller)
        {
            // Without an input, no notification is handled.
            if (Input == null)
                return false;
            if (notification is NotificationWithPosition p && !Bounds.Contains(p.PositionInWorldSpace))
                return false;
            return Input.Notify(notification, caller);
        }

        bool IBehavior.Notify(INotification notification, CallerInfo caller) => Notify(notification, caller);

        bool ILayer.Notify(INotification notification, CallerInfo caller) => Notify(notification, caller);

        public void Dispose()
        {
        }

        public ClipRect_GlOIyEaUbHsMosVV0w15Lj(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// Sets the fields in place and returns this.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            Input = CompilationHelper.GetValueOrExisting(values, "Input", ref Input);
            Bounds = CompilationHelper.GetValueOrExisting(values, "Bounds", ref Bounds);
            Antialias = CompilationHelper.GetValueOrExisting(values, "Antialias", ref Antialias);
            return this;
        }
    }
}
