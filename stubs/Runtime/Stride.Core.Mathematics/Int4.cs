// Stand-in for Stride.Core.Mathematics Int4 (net48 build; written from the callers).
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    /// <summary>Four-component int vector.</summary>
    public struct Int4 : IEquatable<Int4>
    {
        public int X;
        public int Y;
        public int Z;
        public int W;

        public Int4(int x, int y, int z, int w) { X = x; Y = y; Z = z; W = w; }

        public static bool operator ==(Int4 left, Int4 right) => left.Equals(right);
        public static bool operator !=(Int4 left, Int4 right) => !left.Equals(right);

        public bool Equals(Int4 other) => X == other.X && Y == other.Y && Z == other.Z && W == other.W;
        public override bool Equals(object obj) => obj is Int4 other && Equals(other);
        public override int GetHashCode() => (((((X.GetHashCode() * 397) ^ Y.GetHashCode()) * 397) ^ Z.GetHashCode()) * 397) ^ W.GetHashCode();
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "X:{0} Y:{1} Z:{2} W:{3}", X, Y, Z, W);
    }
}
