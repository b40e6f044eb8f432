// Stand-in for VL.ImGui's FontConfig and GlyphRange (outside runtime, written from the callers): the description of a
// font for ImGui's font atlas.
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using VL.Lib.Text;

namespace VL.ImGui
{
    /// <summary>The glyph ranges ImGui's font atlas offers.</summary>
    public enum GlyphRange
    {
        Default,
        Cyrillic,
        Greek,
        Japanese,
        ChineseFull,
        ChineseSimplifiedCommon,
        Korean,
        Thai,
        Vietnamese,
    }

    public sealed class FontConfig
    {
        public FontConfig(FontList familyName, FontStyle fontStyle, float size, string name, GlyphRange glyphRange, Spread<Range<int>> customGlyphRange)
        {
            FamilyName = familyName;
            FontStyle = fontStyle;
            Size = size;
            Name = name;
            GlyphRange = glyphRange;
            CustomGlyphRange = customGlyphRange ?? Spread<Range<int>>.Empty;
        }

        public FontList FamilyName { get; }
        public FontStyle FontStyle { get; }
        /// <summary>The size in VL units (100 pixels).</summary>
        public float Size { get; }
        public string Name { get; }
        public GlyphRange GlyphRange { get; }
        public Spread<Range<int>> CustomGlyphRange { get; }
    }
}
