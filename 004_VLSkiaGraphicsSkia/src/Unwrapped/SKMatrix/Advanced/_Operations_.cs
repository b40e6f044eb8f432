/*
 * Supplies the default SKMatrix by returning the IdentityMatrix value from
 * VL.Skia.SkiaStaticDefaults.
 */
using VL.Core;
using VL.Lib.Basics.Imaging;
using Stride.Core.Mathematics;
using SkiaSharp;
using VL.Skia;
using static VL.Skia.Imaging;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.SKMatrix.Advanced
{
    #pragma warning disable 1591
    [VL.Core.ElementAttribute(TracingId = 12152u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        #pragma warning disable 1591
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static SkiaSharp.SKMatrix CreateDefault()
        {
            // SKMatrix is a struct, so each caller receives its own copy, and changing that copy
            // leaves the static value untouched.
            return VL.Skia.SkiaStaticDefaults.IdentityMatrix;
        }
        
        #pragma warning restore 1591
    }

    #pragma warning restore 1591
}
