/*
 * Hands generic nodes SkiaSharp's default typeface whenever they need an SKTypeface default,
 * through one static CreateDefault operation.
 */
using VL.Core;

namespace _VL_Skia_.Graphics.Skia.Text.Paint.Typeface.Advanced
{
    [Element(TracingId = 13420u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// The platform's default typeface.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault]
        public static SkiaSharp.SKTypeface CreateDefault()
        {
            return SkiaSharp.SKTypeface.Default;
        }
    }
}
