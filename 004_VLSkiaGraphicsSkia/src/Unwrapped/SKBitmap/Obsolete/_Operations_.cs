/*
 * Registers a newly constructed, empty bitmap as the default SKBitmap.
 */
using System;
using VL.Core;
using VL.Lib.Basics.Imaging;
using Stride.Core.Mathematics;
using SkiaSharp;
using VL.Skia;
using static VL.Skia.Imaging;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.SKBitmap.Obsolete
{
    #pragma warning disable 1591
    [VL.Core.ElementAttribute(TracingId = 12152u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        #pragma warning disable 1591
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static SkiaSharp.SKBitmap CreateDefault()
        {
            // Constructs a fresh bitmap on every call, so no two callers share one. SKBitmap is
            // disposable, so each returned instance needs its own disposal.
            return new SkiaSharp.SKBitmap();
        }
        
        #pragma warning restore 1591
    }

    #pragma warning restore 1591
}
