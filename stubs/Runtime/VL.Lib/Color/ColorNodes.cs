// Stand-in for VL.Lib.Color's ColorNodes (outside runtime, written from the callers).
using Stride.Core.Mathematics;

namespace VL.Lib.Color
{
    public static class ColorNodes
    {
        public static Color4 Join(float red, float green, float blue, float alpha) => new Color4(red, green, blue, alpha);

        /// <summary>The colour with its alpha replaced.</summary>
        public static Color4 SetAlpha(ref Color4 input, float alpha) => new Color4(input.R, input.G, input.B, alpha);
    }
}
