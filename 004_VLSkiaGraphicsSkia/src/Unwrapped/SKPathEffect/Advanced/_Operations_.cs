/*
 * Supplies the default SKPathEffect as a corner effect whose radius comes from a public static
 * field set to 0.0001.
 */
using System;
using VL.Core;
using VL.Lib.Basics.Imaging;
using Stride.Core.Mathematics;
using SkiaSharp;
using VL.Skia;
using static VL.Skia.Imaging;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.SKPathEffect.Advanced
{
    #pragma warning disable 1591
    [VL.Core.ElementAttribute(TracingId = 12152u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        #pragma warning disable 1591
        /// <summary>
        /// Holds the very small corner radius that CreateDefault uses. The field is writable, so
        /// assigning it changes the radius of every effect made afterward.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 32932u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "HhFzSRCH4CjMxaOO8PPLiW", Name = "__slot_HhFzSRCH4CjMxaOO8PPLiW")]
        public static System.Single __slot_HhFzSRCH4CjMxaOO8PPLiW = 0.0001f;

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static SkiaSharp.SKPathEffect CreateDefault()
        {
            // Creates a new effect object on each call.
            return SkiaSharp.SKPathEffect.CreateCorner(__slot_HhFzSRCH4CjMxaOO8PPLiW);
        }

        #pragma warning restore 1591
    }

    #pragma warning restore 1591
}
