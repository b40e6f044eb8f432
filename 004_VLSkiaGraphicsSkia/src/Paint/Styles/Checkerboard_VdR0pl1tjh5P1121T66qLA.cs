/*
 * Makes a fill paint with a checkerboard shader and caches it, rebuilding only when either colour
 * or the size changes. The pattern comes from a 2×2 bitmap with the first colour on one diagonal
 * and the second on the other. It is tiled endlessly and scaled so that each pixel covers Size
 * world units.
 */
using System;
using System.Collections.Generic;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;

namespace _VL_Skia_.Graphics.Skia.Paint.Styles
{
    /// <summary>
    /// A paint that fills with a checkerboard of two colours; Size is the side of one square in
    /// world units.
    /// </summary>
    [Element(TracingId = 18730u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "VdR0pl1tjh5P1121T66qLA", Name = "Checkerboard_VdR0pl1tjh5P1121T66qLA")]
    public class Checkerboard_VdR0pl1tjh5P1121T66qLA : VLObject, IDisposable
    {
        Color4 color1, color2;
        float size;
        SkiaPaint_R paint;

        [CreateNew]
        public static Checkerboard_VdR0pl1tjh5P1121T66qLA Create(NodeContext Node_Context)
        {
            return new Checkerboard_VdR0pl1tjh5P1121T66qLA(Node_Context, NewIdentity());
        }

        [CreateDefault]
        public static Checkerboard_VdR0pl1tjh5P1121T66qLA CreateDefault()
        {
            return new Checkerboard_VdR0pl1tjh5P1121T66qLA(NodeContext.Default, NewIdentity());
        }

        public Checkerboard_VdR0pl1tjh5P1121T66qLA Update(Color4 Color1_In, Color4 Color2_In, float Size_In, out SkiaPaint_R Paint_Out)
        {
            // Rebuilt only when an input changes.
            if (paint == null || Color1_In != color1 || Color2_In != color2 || Size_In != size)
            {
                color1 = Color1_In;
                color2 = Color2_In;
                size = Size_In;
                SKShader shader;
                // The bitmap is disposed at the end of this block, after the shader has been
                // created from it.
                using (var bitmap = new SKBitmap(2, 2))
                {
                    var c1 = VL.Skia.Conversions.ToSKColor(ref Color1_In);
                    var c2 = VL.Skia.Conversions.ToSKColor(ref Color2_In);
                    // Colour 1 goes to (0,0) and (1,1) and colour 2 to (1,0) and (0,1), so
                    // neighbouring squares always differ.
                    bitmap.SetPixel(0, 0, c1);
                    bitmap.SetPixel(1, 1, c1);
                    bitmap.SetPixel(1, 0, c2);
                    bitmap.SetPixel(0, 1, c2);
                    // One bitmap pixel is one square.
                    shader = SKShader.CreateBitmap(bitmap, SKShaderTileMode.Repeat, SKShaderTileMode.Repeat, SKMatrix.CreateScale(Size_In, Size_In));
                }
                // The shader goes onto a default paint, so the result has default paint settings
                // apart from its shader. With Size 10, the repeating tile is 20 by 20 units, made
                // of four 10-unit squares.
                var input = SkiaPaint_R.CreateDefault();
                paint = input.WithInputAndShader(input, shader);
            }
            Paint_Out = paint;
            return this;
        }

        public void Dispose()
        {
        }

        public Checkerboard_VdR0pl1tjh5P1121T66qLA(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
