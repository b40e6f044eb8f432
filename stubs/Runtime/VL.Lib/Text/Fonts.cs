// Stand-in for VL.Lib.Text's FontStyle and FontList (outside runtime, written from the callers): font style flags and a font family name.
using System;

namespace VL.Lib.Text
{
    [Flags]
    public enum FontStyle
    {
        Regular = 0,
        Bold = 1,
        Italic = 2,
        Underline = 4,
        Strikeout = 8,
    }

    /// <summary>The name of a font family.</summary>
    public sealed class FontList : IEquatable<FontList>
    {
        public FontList(string value) { Value = value ?? string.Empty; }

        public string Value { get; }

        public bool Equals(FontList other) => other != null && other.Value == Value;
        public override bool Equals(object obj) => obj is FontList f && Equals(f);
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value;
    }
}
