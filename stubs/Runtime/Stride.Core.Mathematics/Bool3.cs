// Stand-in for Stride.Core.Mathematics Bool3 (net48 build; written from the callers).
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    /// <summary>Three-component bool vector.</summary>
    public struct Bool3 : IEquatable<Bool3>
    {
        public bool X;
        public bool Y;
        public bool Z;

        public Bool3(bool x, bool y, bool z) { X = x; Y = y; Z = z; }

        public static bool operator ==(Bool3 left, Bool3 right) => left.Equals(right);
        public static bool operator !=(Bool3 left, Bool3 right) => !left.Equals(right);

        public bool Equals(Bool3 other) => X == other.X && Y == other.Y && Z == other.Z;
        public override bool Equals(object obj) => obj is Bool3 other && Equals(other);
        public override int GetHashCode() => (((X.GetHashCode() * 397) ^ Y.GetHashCode()) * 397) ^ Z.GetHashCode();
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "X:{0} Y:{1} Z:{2}", X, Y, Z);
    }
}
