/*
 * Supplies the default SKImage by returning the DefaultImage member, reached through the static
 * import of VL.Skia.Imaging.
 */
using VL.Core;
using VL.Lib.Basics.Imaging;
using Stride.Core.Mathematics;
using SkiaSharp;
using VL.Skia;
using static VL.Skia.Imaging;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.SKImage.Advanced
{
    #pragma warning disable 1591
    [VL.Core.ElementAttribute(TracingId = 12152u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        #pragma warning disable 1591
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static SkiaSharp.SKImage CreateDefault()
        {
            // This method constructs no image itself; whether callers share one instance depends
            // on what DefaultImage yields.
            return DefaultImage;
        }
        
        #pragma warning restore 1591
    }

    #pragma warning restore 1591
}
