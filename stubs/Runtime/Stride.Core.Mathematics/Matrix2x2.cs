// Stand-in for Stride.Core.Mathematics Matrix2x2 (net48 build; written from the callers).
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    /// <summary>2x2 float matrix, row-major fields.</summary>
    public struct Matrix2x2 : IEquatable<Matrix2x2>
    {
        public float M11, M12;
        public float M21, M22;

        public Matrix2x2(float m11, float m12, float m21, float m22) { M11 = m11; M12 = m12; M21 = m21; M22 = m22; }

        public static bool operator ==(Matrix2x2 left, Matrix2x2 right) => left.Equals(right);
        public static bool operator !=(Matrix2x2 left, Matrix2x2 right) => !left.Equals(right);

        public bool Equals(Matrix2x2 other) => M11 == other.M11 && M12 == other.M12 && M21 == other.M21 && M22 == other.M22;
        public override bool Equals(object obj) => obj is Matrix2x2 other && Equals(other);
        public override int GetHashCode() => (((((M11.GetHashCode() * 397) ^ M12.GetHashCode()) * 397) ^ M21.GetHashCode()) * 397) ^ M22.GetHashCode();
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "[M11:{0} M12:{1}] [M21:{2} M22:{3}]", M11, M12, M21, M22);
    }
}
