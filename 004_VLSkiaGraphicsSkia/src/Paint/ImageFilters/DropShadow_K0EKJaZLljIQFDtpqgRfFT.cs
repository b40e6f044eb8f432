/*
 * Builds a Skia drop-shadow image filter from offset, blur amount, colour and mode, and caches it
 * together with the inputs it was made from. Each Update compares the inputs with the cached
 * copies and creates a new filter only when one of them differs. An unchanged node therefore hands
 * out the same filter object every frame.
 */
using System;
using System.Collections.Generic;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;

namespace _VL_Skia_.Graphics.Skia.Paint.ImageFilters
{
    /// <summary>
    /// An image filter that draws a blurred, offset shadow of what it filters, in the given colour;
    /// the mode says whether the input is drawn on top of its shadow or only the shadow is drawn.
    /// </summary>
    [Element(TracingId = 28620u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "K0EKJaZLljIQFDtpqgRfFT", Name = "DropShadow_K0EKJaZLljIQFDtpqgRfFT")]
    public class DropShadow_K0EKJaZLljIQFDtpqgRfFT : VLObject, IDisposable
    {
        /// <summary>
        /// These are the inputs of the cached filter. filter is null only before the first Update,
        /// which forces the first build even when the inputs equal the default zero values.
        /// </summary>
        Vector2 offset, amount;
        Color4 color;
        SKDropShadowImageFilterShadowMode mode;
        SKImageFilter filter;

        [CreateNew]
        public static DropShadow_K0EKJaZLljIQFDtpqgRfFT Create(NodeContext Node_Context)
        {
            return new DropShadow_K0EKJaZLljIQFDtpqgRfFT(Node_Context, NewIdentity());
        }

        [CreateDefault]
        public static DropShadow_K0EKJaZLljIQFDtpqgRfFT CreateDefault()
        {
            return new DropShadow_K0EKJaZLljIQFDtpqgRfFT(NodeContext.Default, NewIdentity());
        }

        public DropShadow_K0EKJaZLljIQFDtpqgRfFT Update(Vector2 Offset_In, Vector2 Amount_In, Color4 Color_In, SKDropShadowImageFilterShadowMode Mode_In, out SKImageFilter Output_Out)
        {
            // Rebuilt only when an input changes.
            if (filter == null || Offset_In != offset || Amount_In != amount || Color_In != color || Mode_In != mode)
            {
                offset = Offset_In;
                amount = Amount_In;
                color = Color_In;
                mode = Mode_In;
                var skColor = VL.Skia.Conversions.ToSKColor(ref Color_In);
                // Only DrawShadowOnly leaves out the input; every other mode value draws the input
                // over its shadow. Amount gives the blur sigma along X and Y, and Offset moves the
                // shadow: (4, 4) puts it four units right and four units down.
                filter = Mode_In == SKDropShadowImageFilterShadowMode.DrawShadowOnly
                    ? SKImageFilter.CreateDropShadowOnly(Offset_In.X, Offset_In.Y, Amount_In.X, Amount_In.Y, skColor)
                    : SKImageFilter.CreateDropShadow(Offset_In.X, Offset_In.Y, Amount_In.X, Amount_In.Y, skColor);
            }
            Output_Out = filter;
            return this;
        }

        public void Dispose()
        {
        }

        public DropShadow_K0EKJaZLljIQFDtpqgRfFT(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
