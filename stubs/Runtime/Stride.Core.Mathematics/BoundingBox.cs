// Stand-in for Stride.Core.Mathematics BoundingBox (net48 build; written from the callers).
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    /// <summary>Axis-aligned box between the corners Minimum and Maximum.</summary>
    public struct BoundingBox : IEquatable<BoundingBox>
    {
        public Vector3 Minimum;
        public Vector3 Maximum;

        public BoundingBox(Vector3 minimum, Vector3 maximum) { Minimum = minimum; Maximum = maximum; }

        public static bool operator ==(BoundingBox left, BoundingBox right) => left.Equals(right);
        public static bool operator !=(BoundingBox left, BoundingBox right) => !left.Equals(right);

        public bool Equals(BoundingBox other) => Minimum == other.Minimum && Maximum == other.Maximum;
        public override bool Equals(object obj) => obj is BoundingBox other && Equals(other);
        public override int GetHashCode() => (Minimum.GetHashCode() * 397) ^ Maximum.GetHashCode();
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "Minimum:{0} Maximum:{1}", Minimum, Maximum);
    }
}
