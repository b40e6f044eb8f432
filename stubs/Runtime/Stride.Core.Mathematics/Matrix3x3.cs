// Stand-in for Stride.Core.Mathematics Matrix3x3 (net48 build; written from the callers).
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    /// <summary>3x3 float matrix, row-major fields.</summary>
    public struct Matrix3x3 : IEquatable<Matrix3x3>
    {
        public float M11, M12, M13;
        public float M21, M22, M23;
        public float M31, M32, M33;

        public Matrix3x3(float m11, float m12, float m13, float m21, float m22, float m23, float m31, float m32, float m33)
        {
            M11 = m11; M12 = m12; M13 = m13;
            M21 = m21; M22 = m22; M23 = m23;
            M31 = m31; M32 = m32; M33 = m33;
        }

        public static bool operator ==(Matrix3x3 left, Matrix3x3 right) => left.Equals(right);
        public static bool operator !=(Matrix3x3 left, Matrix3x3 right) => !left.Equals(right);

        public bool Equals(Matrix3x3 other) =>
            M11 == other.M11 && M12 == other.M12 && M13 == other.M13 &&
            M21 == other.M21 && M22 == other.M22 && M23 == other.M23 &&
            M31 == other.M31 && M32 == other.M32 && M33 == other.M33;
        public override bool Equals(object obj) => obj is Matrix3x3 other && Equals(other);
        public override int GetHashCode()
        {
            var hash = M11.GetHashCode();
            foreach (var m in new[] { M12, M13, M21, M22, M23, M31, M32, M33 })
                hash = (hash * 397) ^ m.GetHashCode();
            return hash;
        }
        public override string ToString() => string.Format(CultureInfo.CurrentCulture,
            "[M11:{0} M12:{1} M13:{2}] [M21:{3} M22:{4} M23:{5}] [M31:{6} M32:{7} M33:{8}]",
            M11, M12, M13, M21, M22, M23, M31, M32, M33);
    }
}
