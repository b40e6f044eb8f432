// Stand-in for VL.Lib.ColorMath's ColorConversions (outside runtime, written from the callers).
using System;
using Stride.Core.Mathematics;

namespace VL.Lib.ColorMath
{
    public static class ColorConversions
    {
        /// <summary>A colour from hue (0..1 around the circle, wrapping), saturation, value and alpha (0..1).</summary>
        public static Color4 FromHSV(float hue, float saturation, float value, float alpha)
        {
            var h = (hue - (float)Math.Floor(hue)) * 6f;
            var sector = (int)Math.Floor(h) % 6;
            var f = h - (float)Math.Floor(h);
            var p = value * (1 - saturation);
            var q = value * (1 - saturation * f);
            var t = value * (1 - saturation * (1 - f));
            switch (sector)
            {
                case 0: return new Color4(value, t, p, alpha);
                case 1: return new Color4(q, value, p, alpha);
                case 2: return new Color4(p, value, t, alpha);
                case 3: return new Color4(p, q, value, alpha);
                case 4: return new Color4(t, p, value, alpha);
                default: return new Color4(value, p, q, alpha);
            }
        }
    }
}
