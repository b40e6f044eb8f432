// Stand-in for Stride.Core.Mathematics Bool2 (net48 build; written from the callers).
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    /// <summary>Two-component bool vector.</summary>
    public struct Bool2 : IEquatable<Bool2>
    {
        public bool X;
        public bool Y;

        public Bool2(bool x, bool y) { X = x; Y = y; }

        public static bool operator ==(Bool2 left, Bool2 right) => left.Equals(right);
        public static bool operator !=(Bool2 left, Bool2 right) => !left.Equals(right);

        public bool Equals(Bool2 other) => X == other.X && Y == other.Y;
        public override bool Equals(object obj) => obj is Bool2 other && Equals(other);
        public override int GetHashCode() => (X.GetHashCode() * 397) ^ Y.GetHashCode();
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "X:{0} Y:{1}", X, Y);
    }
}
