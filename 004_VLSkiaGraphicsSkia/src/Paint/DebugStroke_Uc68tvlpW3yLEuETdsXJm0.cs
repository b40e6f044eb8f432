/*
 * Produces one helper-line paint, built on the first Update and kept in a static field, so every
 * instance of the node hands out the same paint object. Later Updates do no work and take no
 * inputs.
 */
using System;
using System.Collections.Generic;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;

namespace _VL_Skia_.Graphics.Skia.Paint
{
    /// <summary>
    /// The paint for helper lines: a hairline stroke (one pixel wide at any zoom) in a light cyan.
    /// </summary>
    [Element(TracingId = 16150u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "Uc68tvlpW3yLEuETdsXJm0", Name = "DebugStroke_Uc68tvlpW3yLEuETdsXJm0")]
    public class DebugStroke_Uc68tvlpW3yLEuETdsXJm0 : VLObject, IDisposable
    {
        /// <summary>
        /// Static, so it is shared by all instances. Once set, it is never replaced.
        /// </summary>
        static SkiaPaint_R __paint__;

        [CreateNew]
        public static DebugStroke_Uc68tvlpW3yLEuETdsXJm0 Create(NodeContext Node_Context)
        {
            return new DebugStroke_Uc68tvlpW3yLEuETdsXJm0(Node_Context, NewIdentity());
        }

        [CreateDefault]
        public static DebugStroke_Uc68tvlpW3yLEuETdsXJm0 CreateDefault()
        {
            return new DebugStroke_Uc68tvlpW3yLEuETdsXJm0(NodeContext.Default, NewIdentity());
        }

        public DebugStroke_Uc68tvlpW3yLEuETdsXJm0 Update(out SkiaPaint_R Output_Out)
        {
            if (__paint__ == null)
            {
                var input = SkiaPaint_R.CreateDefault();
                input.Favorites_(out var favorites);
                // A stroke width of 0 is Skia's hairline, drawn one device pixel wide regardless
                // of the canvas transform.
                var stroke = favorites.SetStyle(SKPaintStyle.Stroke).SetStrokeWidth(0f);
                // The stroke settings and the colour (0.4, 0.9, 1, 1) are combined into the
                // default paint, with no shader.
                __paint__ = input.WithInputAndFavorites(stroke, input.WithInputAndColorAndNoShader(input, new Color4(0.4f, 0.9f, 1f, 1f)));
            }
            Output_Out = __paint__;
            return this;
        }

        public void Dispose()
        {
        }

        public DebugStroke_Uc68tvlpW3yLEuETdsXJm0(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
