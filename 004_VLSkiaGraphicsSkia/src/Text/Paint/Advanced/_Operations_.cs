/*
 * Reads text settings out of a paint record. Most operations step into its favorites group and
 * return one value from it, while the font metrics come from the Skia paint that the record builds
 * and caches.
 */
using SkiaSharp;
using VL.Core;

namespace _VL_Skia_.Graphics.Skia.Text.Paint.Advanced
{
    /// <summary>
    /// The text settings of a paint.
    /// </summary>
    [Element(TracingId = 21560u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        public static void HorizontalAlignment(SkiaPaint_R Input_In, out SKTextAlign Output_Out)
        {
            // Each getter reads the favorites group as it is; no Skia paint is built for these
            // values.
            Input_In.Favorites_(out var favorites);
            favorites.HorizontalAlignment(out Output_Out);
        }

        public static void TypeFace(SkiaPaint_R Input_In, out SKTypeface Output_Out)
        {
            Input_In.Favorites_(out var favorites);
            favorites.Typeface_(out Output_Out);
        }

        public static void VerticalTextAlignment(SkiaPaint_R Input_In, out global::VL.Skia.VerticalTextAlignment Output_Out)
        {
            Input_In.Favorites_(out var favorites);
            favorites.VerticalTextAlignment(out Output_Out);
        }

        public static void TextSize(SkiaPaint_R Input_In, out float Output_Out)
        {
            Input_In.Favorites_(out var favorites);
            favorites.TextSize(out Output_Out);
        }

        /// <summary>
        /// The distance between two baselines, in world units.
        /// </summary>
        public static void LineHeight(SkiaPaint_R Input_In, out float Output_Out)
        {
            Input_In.Favorites_(out var favorites);
            favorites.LineHeight(out Output_Out);
        }

        /// <summary>
        /// The font metrics of the paint's typeface at its text size.
        /// </summary>
        public static void FontMetrics(SkiaPaint_R Input_In, out SKFontMetrics Output_Out)
        {
            // This builds the paint on the record's first SKPaint call and reuses it afterwards.
            // The metrics therefore follow whatever the three syncers and the dither and subpixel
            // settings put on that paint.
            Input_In.SKPaint(out var paint);
            Output_Out = paint.FontMetrics;
        }
    }
}
