// Stand-in for Stride.Core.Mathematics Color4 (net48 build; written from the callers).
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    /// <summary>Float RGBA color, components usually in 0..1.</summary>
    public struct Color4 : IEquatable<Color4>
    {
        public float R;
        public float G;
        public float B;
        public float A;

        public Color4(float r, float g, float b, float a) { R = r; G = g; B = b; A = a; }

        public static bool operator ==(Color4 left, Color4 right) => left.Equals(right);
        public static bool operator !=(Color4 left, Color4 right) => !left.Equals(right);

        public bool Equals(Color4 other) => R == other.R && G == other.G && B == other.B && A == other.A;
        public override bool Equals(object obj) => obj is Color4 other && Equals(other);
        public override int GetHashCode() => (((((R.GetHashCode() * 397) ^ G.GetHashCode()) * 397) ^ B.GetHashCode()) * 397) ^ A.GetHashCode();
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "R:{0} G:{1} B:{2} A:{3}", R, G, B, A);
    }
}
