// Stand-in for VL.Lib.Text's FontList and FontStyle (outside runtime, written from the callers): a font family name and
// a font style.
using System;

namespace VL.Lib.Text
{
    public sealed class FontList : IEquatable<FontList>
    {
        public FontList(string value) { Value = value ?? ""; }

        public string Value { get; }

        public bool Equals(FontList other) => other != null && other.Value == Value;
        public override bool Equals(object obj) => obj is FontList f && Equals(f);
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value;
    }

    public enum FontStyle
    {
        Regular,
        Bold,
        Italic,
        BoldItalic,
    }
}
