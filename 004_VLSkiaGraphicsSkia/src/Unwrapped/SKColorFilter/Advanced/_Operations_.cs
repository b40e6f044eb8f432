/*
 * Supplies the default SKColorFilter by building a luma color filter through SkiaSharp's factory.
 */
using VL.Core;
using VL.Lib.Basics.Imaging;
using Stride.Core.Mathematics;
using SkiaSharp;
using VL.Skia;
using static VL.Skia.Imaging;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.SKColorFilter.Advanced
{
    #pragma warning disable 1591
    [VL.Core.ElementAttribute(TracingId = 12152u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        #pragma warning disable 1591
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static SkiaSharp.SKColorFilter CreateDefault()
        {
            // Calls the factory every time, so each caller gets its own filter object instead of a
            // shared one.
            return SkiaSharp.SKColorFilter.CreateLumaColor();
        }
        
        #pragma warning restore 1591
    }

    #pragma warning restore 1591
}
