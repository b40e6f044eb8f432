// Stand-in for Stride.Core.Mathematics UInt2 (net48 build; written from the callers).
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    /// <summary>Two-component uint vector.</summary>
    public struct UInt2 : IEquatable<UInt2>
    {
        public uint X;
        public uint Y;

        public UInt2(uint x, uint y) { X = x; Y = y; }

        public static bool operator ==(UInt2 left, UInt2 right) => left.Equals(right);
        public static bool operator !=(UInt2 left, UInt2 right) => !left.Equals(right);

        public bool Equals(UInt2 other) => X == other.X && Y == other.Y;
        public override bool Equals(object obj) => obj is UInt2 other && Equals(other);
        public override int GetHashCode() => (X.GetHashCode() * 397) ^ Y.GetHashCode();
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "X:{0} Y:{1}", X, Y);
    }
}
