// Stand-in for _VL_Themes_'s ColorTheme record (generated namespace no part declares; outside runtime, written from the
// callers): eleven theme colours, taken apart by Split in the order DefaultStyle wires them.
using Stride.Core.Mathematics;

namespace _VL_Themes_.Graphics.Themes
{
    public sealed class ColorTheme_R
    {
        readonly Color4[] colors;

        public ColorTheme_R(Color4 color0, Color4 color1, Color4 color2, Color4 color3, Color4 color4, Color4 color5, Color4 color6, Color4 color7, Color4 color8, Color4 color9, Color4 color10)
        {
            colors = new[] { color0, color1, color2, color3, color4, color5, color6, color7, color8, color9, color10 };
        }

        public void Split(out Color4 color0, out Color4 color1, out Color4 color2, out Color4 color3, out Color4 color4, out Color4 color5, out Color4 color6, out Color4 color7, out Color4 color8, out Color4 color9, out Color4 color10)
        {
            color0 = colors[0]; color1 = colors[1]; color2 = colors[2]; color3 = colors[3]; color4 = colors[4]; color5 = colors[5];
            color6 = colors[6]; color7 = colors[7]; color8 = colors[8]; color9 = colors[9]; color10 = colors[10];
        }
    }
}
