/*
 * Stores text lines, baseline positions, a paint, an enabled flag and caller-given bounds through
 * Update, and draws the lines when rendered as an ILayer or an IRendering. Update copies the
 * positions into an array, so later changes to the source sequence don't affect drawing, and it
 * returns the node itself. Render pairs line i with position i and stops at whichever list is
 * shorter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.IO.Notifications;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Layers.Text.Text_Baseline
{
    /// <summary>
    /// Draws text lines, each on its own baseline position (line i on position i; lines without a
    /// position are not drawn). The paint's horizontal alignment places each line on its position.
    /// </summary>
    [Element(TracingId = 15497u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "AaCfolEQ0ynNQK4iOXPc8o", Name = "TextLayer_C")]
    public class TextLayer_C : VLObject, ILayer, IDisposable
    {
        public bool Enabled;
        public SkiaPaint_R Paint;
        public Spread<string> Text;
        /// <summary>
        /// Never null. It starts empty and Update replaces a null input with an empty array, so
        /// Render can read Length without a check.
        /// </summary>
        public Vector2[] Baselines = new Vector2[0];
        public RectangleF Bounds;

        [CreateNew]
        public static TextLayer_C Create(NodeContext Node_Context)
        {
            // Always mutable: Update stores its inputs in place and the node itself is the layer.
            return new TextLayer_C(Node_Context.WithIsImmutable(false), NewIdentity());
        }

        [CreateDefault]
        public static TextLayer_C CreateDefault()
        {
            return new TextLayer_C(NodeContext.Default.WithIsImmutable(false), NewIdentity());
        }

        public TextLayer_C Update(bool Enabled_In, SkiaPaint_R Paint_In, Spread<string> Text_In, IEnumerable<Vector2> Baseline_Positions_In, RectangleF Bounds_In)
        {
            Enabled = Enabled_In;
            Paint = Paint_In;
            Text = Text_In;
            // ToArray takes a snapshot, so a lazy sequence is enumerated once here rather than on
            // every render.
            Baselines = Baseline_Positions_In?.ToArray() ?? new Vector2[0];
            Bounds = Bounds_In;
            return this;
        }

        /// <summary>
        /// The bounds are reported as they were passed in, not measured from the drawn text.
        /// </summary>
        RectangleF? IRendering.Bounds => Bounds;

        RectangleF? ILayer.Bounds => Bounds;

        void IRendering.Render(CallerInfo caller) => Render(caller);

        void ILayer.Render(CallerInfo caller) => Render(caller);

        void Render(CallerInfo caller)
        {
            // A null Text draws nothing, whereas a null entry within it draws as an empty string.
            if (!Enabled || Text == null)
                return;
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                _VL_Skia_.Graphics.Skia.Internal._Operations_.RenderingNodeHelper(caller, Paint, out var canvas, out var paint);
                // Extra lines or extra positions are ignored: three lines with two positions draw
                // two lines.
                var count = Math.Min(Text.Count, Baselines.Length);
                for (int i = 0; i < count; i++)
                    canvas.DrawText(Text[i] ?? "", Baselines[i].X, Baselines[i].Y, paint);
            }
        }

        bool IBehavior.Notify(INotification notification, CallerInfo caller) => false;

        bool ILayer.Notify(INotification notification, CallerInfo caller) => false;

        public void Dispose()
        {
        }

        public TextLayer_C(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
