// Stand-in for Stride.Core.Mathematics Bool4 (net48 build; written from the callers).
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    /// <summary>Four-component bool vector.</summary>
    public struct Bool4 : IEquatable<Bool4>
    {
        public bool X;
        public bool Y;
        public bool Z;
        public bool W;

        public Bool4(bool x, bool y, bool z, bool w) { X = x; Y = y; Z = z; W = w; }

        public static bool operator ==(Bool4 left, Bool4 right) => left.Equals(right);
        public static bool operator !=(Bool4 left, Bool4 right) => !left.Equals(right);

        public bool Equals(Bool4 other) => X == other.X && Y == other.Y && Z == other.Z && W == other.W;
        public override bool Equals(object obj) => obj is Bool4 other && Equals(other);
        public override int GetHashCode() => (((((X.GetHashCode() * 397) ^ Y.GetHashCode()) * 397) ^ Z.GetHashCode()) * 397) ^ W.GetHashCode();
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "X:{0} Y:{1} Z:{2} W:{3}", X, Y, Z, W);
    }
}
