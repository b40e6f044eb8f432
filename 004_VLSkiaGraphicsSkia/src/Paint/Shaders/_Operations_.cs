using System.Collections.Generic;
using System.Linq;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;

namespace _VL_Skia_.Graphics.Skia.Paint.Shaders
{
    [Element(TracingId = 21990u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// The colours and positions as Skia's gradient factories take them. Without positions (or
        /// with fewer positions than colours) the colours are spread evenly (positions null).
        /// </summary>
        public static void GradientHelper(IEnumerable<Color4> Colors_In, IEnumerable<float> Positions_In, out SKColor[] Colors_Out, out float[] Positions_Out)
        {
            Colors_Out = (Colors_In ?? Enumerable.Empty<Color4>()).Select(c => VL.Skia.Conversions.ToSKColor(ref c)).ToArray();
            var positions = (Positions_In ?? Enumerable.Empty<float>()).ToArray();
            Positions_Out = positions.Length >= Colors_Out.Length && Colors_Out.Length > 0 ? positions.Take(Colors_Out.Length).ToArray() : null;
        }
    }
}
