/*
 * Update stores the input layer and the paint and outputs the node itself, which acts as the
 * layer. Rendering gets the canvas and the Skia paint through the shared rendering helper, opens a
 * Skia save layer with that paint, renders the input into it and restores, which composites the
 * result onto the canvas. Bounds and notifications come straight from the input, untouched by the
 * paint.
 */
using System;
using System.Collections.Generic;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO.Notifications;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Layers.Advanced
{
    /// <summary>
    /// Draws its input into a layer of its own first and then composes that layer onto the canvas
    /// with the paint (its blend mode, alpha and filters apply to the input as a whole).
    /// </summary>
    [Element(TracingId = 16640u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "UwWANZllkemOWdIPMy70mA", Name = "Precompose_UwWANZllkemOWdIPMy70mA")]
    public class Precompose_UwWANZllkemOWdIPMy70mA : VLObject, ILayer, IDisposable
    {
        public ILayer Input;
        public SkiaPaint_R Paint;

        [CreateNew]
        public static Precompose_UwWANZllkemOWdIPMy70mA Create(NodeContext Node_Context)
        {
            // Always mutable: Update stores its inputs in place and the node itself is the layer.
            return new Precompose_UwWANZllkemOWdIPMy70mA(Node_Context.WithIsImmutable(false), NewIdentity()).__Create__();
        }

        [CreateDefault]
        public static Precompose_UwWANZllkemOWdIPMy70mA CreateDefault()
        {
            return new Precompose_UwWANZllkemOWdIPMy70mA(NodeContext.Default.WithIsImmutable(false), NewIdentity()).__Create__();
        }

        public Precompose_UwWANZllkemOWdIPMy70mA Update(ILayer Input_In, SkiaPaint_R Paint_In, out ILayer Output_Out)
        {
            Input = Input_In;
            Paint = Paint_In;
            Output_Out = this;
            return this;
        }

        /// <summary>
        /// Starts with the default layer and the default paint, so Render has values to use before
        /// the first Update.
        /// </summary>
        public Precompose_UwWANZllkemOWdIPMy70mA __Create__()
        {
            Input = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            Paint = SkiaPaint_R.CreateDefault();
            return this;
        }

        /// <summary>
        /// A null input gives null bounds.
        /// </summary>
        RectangleF? IRendering.Bounds => Input?.Bounds;

        RectangleF? ILayer.Bounds => Input?.Bounds;

        void IRendering.Render(CallerInfo caller) => Render(caller);

        void ILayer.Render(CallerInfo caller) => Render(caller);

        void Render(CallerInfo caller)
        {
            // Without an input nothing is drawn and no layer is opened.
            if (Input == null)
                return;
            // Makes this node's service registry current while rendering, unless one already is.
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                _VL_Skia_.Graphics.Skia.Internal._Operations_.RenderingNodeHelper(caller, Paint, out var canvas, out var paint);
                // Everything the input draws until Restore lands in this layer, and Restore then
                // blends it onto the canvas with the paint. Without the matching Restore, the
                // canvas save stack would be left one level deeper.
                canvas.SaveLayer(paint);
                Input.Render(caller);
                canvas.Restore();
            }
        }

        bool IBehavior.Notify(INotification notification, CallerInfo caller) => Input != null && Input.Notify(notification, caller);

        bool ILayer.Notify(INotification notification, CallerInfo caller) => Input != null && Input.Notify(notification, caller);

        public void Dispose()
        {
        }

        public Precompose_UwWANZllkemOWdIPMy70mA(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// Sets the fields in place and returns this, as the node is mutable.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            Input = CompilationHelper.GetValueOrExisting(values, "Input", ref Input);
            Paint = CompilationHelper.GetValueOrExisting(values, "Paint", ref Paint);
            return this;
        }
    }
}
