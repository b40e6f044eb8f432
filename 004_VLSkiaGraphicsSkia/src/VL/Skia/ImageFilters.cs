/*
 * Three process nodes build Skia image filters: a drop shadow, a blur and a composition of two
 * filters. Each keeps the inputs of its last call and the filter built from them. On each Update
 * it builds a new filter only on the first call or when an input differs; otherwise it hands back
 * the cached one.
 */
using static System.Math;

using System.ComponentModel;
using VL.Core;
using static VL.Lib.Basics.Resources.RentedResourceHelpers;
using Stride.Core.Mathematics;
using SkiaSharp;
using VL.Skia;
using VL.Lib.Mathematics;
using VL.Core.CompilerServices;
using VL.Lib.Collections;

namespace VL.Skia
{
    [ProcessNode]
    public class DropShadow
    {
        private bool initialized;
        private Vector2 lastOffset;
        private Vector2 lastAmount;
        private Color4 lastColor;
        private SKDropShadowImageFilterShadowMode lastMode;
        private SKImageFilter output;

        public void Update(
            [DefaultValue("0.01, 0.01")]
            Vector2 Offset, 
            [DefaultValue("0.01, 0.01")]
            Vector2 Amount,
            [DefaultValue("0, 0, 0, 1")]
            Color4 Color,
            SKDropShadowImageFilterShadowMode Mode,
            out SKImageFilter Output)
        {
            // The initialized flag forces a build on the first call, even when the inputs equal
            // the fields' default values.
            if (!initialized || Offset != lastOffset || Amount != lastAmount || Color != lastColor || Mode != lastMode)
            {
                initialized = true;
                lastOffset = Offset;
                lastAmount = Amount;
                lastColor = Color;
                lastMode = Mode;
                // Offset gives the shadow's displacement, and Amount gives the blur sigma on each
                // axis.
                output = SKImageFilter.CreateDropShadow(Offset.X, Offset.Y, Amount.X, Amount.Y, Conversions.ToSKColor(ref Color), Mode, default);
            }

            Output = output;
        }
    }

    [ProcessNode]
    public class Blur
    {
        private bool initialized;
        private Vector2 lastAmount;
        private SKImageFilter output;

        public void Update(
            [DefaultValue("0.05, 0.05")]
            Vector2 Amount,
            out SKImageFilter Output)
        {
            if (!initialized || Amount != lastAmount)
            {
                initialized = true;
                lastAmount = Amount;
                // Each axis of Amount is a sigma, so 0.05, 0.05 blurs evenly in both directions.
                output = SKImageFilter.CreateBlur(Amount.X, Amount.Y);
            }

            Output = output;
        }
    }

    [ProcessNode]
    public class Compose
    {
        private bool initialized;
        private SKImageFilter lastOuter;
        private SKImageFilter lastInner;
        private SKImageFilter output;

        public void Update(
            SKImageFilter Outer,
            SKImageFilter Inner,
            out SKImageFilter Output)
        {
            // Filters are compared by reference, so a new object with the same settings still
            // triggers a rebuild.
            if (!initialized || !ReferenceEquals(Outer, lastOuter) || !ReferenceEquals(Inner, lastInner))
            {
                initialized = true;
                lastOuter = Outer;
                lastInner = Inner;
                // If either input is null the output is null; otherwise Inner is applied first and
                // Outer to its result.
                output = Outer is null | Inner is null ? null : SKImageFilter.CreateCompose(Outer, Inner);
            }

            Output = output;
        }
    }
}
