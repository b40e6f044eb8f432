// Stand-in for Stride.Core.Mathematics Matrix (net48 build; written from the callers).
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    /// <summary>
    /// 4x4 float matrix, row-major fields M11..M44. Vectors are rows and transform as v * M,
    /// so the translation sits in M41, M42, M43.
    /// </summary>
    public struct Matrix : IEquatable<Matrix>
    {
        public float M11, M12, M13, M14;
        public float M21, M22, M23, M24;
        public float M31, M32, M33, M34;
        public float M41, M42, M43, M44;

        public static readonly Matrix Identity = new Matrix(1f, 0f, 0f, 0f, 0f, 1f, 0f, 0f, 0f, 0f, 1f, 0f, 0f, 0f, 0f, 1f);

        public Matrix(
            float m11, float m12, float m13, float m14,
            float m21, float m22, float m23, float m24,
            float m31, float m32, float m33, float m34,
            float m41, float m42, float m43, float m44)
        {
            M11 = m11; M12 = m12; M13 = m13; M14 = m14;
            M21 = m21; M22 = m22; M23 = m23; M24 = m24;
            M31 = m31; M32 = m32; M33 = m33; M34 = m34;
            M41 = m41; M42 = m42; M43 = m43; M44 = m44;
        }

        /// <summary>
        /// Splits the matrix into scale, then rotation, then translation (M = S * R * T for row vectors).
        /// A mirrored matrix gets a negative X scale. False when a scale is zero; rotation is then Identity.
        /// </summary>
        public bool Decompose(out Vector3 scale, out Quaternion rotation, out Vector3 translation)
        {
            translation = new Vector3(M41, M42, M43);
            var row1 = new Vector3(M11, M12, M13);
            var row2 = new Vector3(M21, M22, M23);
            var row3 = new Vector3(M31, M32, M33);
            scale = new Vector3(row1.Length(), row2.Length(), row3.Length());
            if (Vector3.Dot(Vector3.Cross(row1, row2), row3) < 0f)
                scale.X = -scale.X;
            if (MathUtil.IsZero(scale.X) || MathUtil.IsZero(scale.Y) || MathUtil.IsZero(scale.Z))
            {
                rotation = Quaternion.Identity;
                return false;
            }
            row1 /= scale.X;
            row2 /= scale.Y;
            row3 /= scale.Z;
            var rotationMatrix = new Matrix(
                row1.X, row1.Y, row1.Z, 0f,
                row2.X, row2.Y, row2.Z, 0f,
                row3.X, row3.Y, row3.Z, 0f,
                0f, 0f, 0f, 1f);
            Quaternion.RotationMatrix(rotationMatrix, out rotation);
            return true;
        }

        /// <summary>The product left * right (row vectors: first left's transformation, then right's).</summary>
        public static void Multiply(ref Matrix left, ref Matrix right, out Matrix result)
        {
            result = new Matrix(
                left.M11 * right.M11 + left.M12 * right.M21 + left.M13 * right.M31 + left.M14 * right.M41,
                left.M11 * right.M12 + left.M12 * right.M22 + left.M13 * right.M32 + left.M14 * right.M42,
                left.M11 * right.M13 + left.M12 * right.M23 + left.M13 * right.M33 + left.M14 * right.M43,
                left.M11 * right.M14 + left.M12 * right.M24 + left.M13 * right.M34 + left.M14 * right.M44,
                left.M21 * right.M11 + left.M22 * right.M21 + left.M23 * right.M31 + left.M24 * right.M41,
                left.M21 * right.M12 + left.M22 * right.M22 + left.M23 * right.M32 + left.M24 * right.M42,
                left.M21 * right.M13 + left.M22 * right.M23 + left.M23 * right.M33 + left.M24 * right.M43,
                left.M21 * right.M14 + left.M22 * right.M24 + left.M23 * right.M34 + left.M24 * right.M44,
                left.M31 * right.M11 + left.M32 * right.M21 + left.M33 * right.M31 + left.M34 * right.M41,
                left.M31 * right.M12 + left.M32 * right.M22 + left.M33 * right.M32 + left.M34 * right.M42,
                left.M31 * right.M13 + left.M32 * right.M23 + left.M33 * right.M33 + left.M34 * right.M43,
                left.M31 * right.M14 + left.M32 * right.M24 + left.M33 * right.M34 + left.M34 * right.M44,
                left.M41 * right.M11 + left.M42 * right.M21 + left.M43 * right.M31 + left.M44 * right.M41,
                left.M41 * right.M12 + left.M42 * right.M22 + left.M43 * right.M32 + left.M44 * right.M42,
                left.M41 * right.M13 + left.M42 * right.M23 + left.M43 * right.M33 + left.M44 * right.M43,
                left.M41 * right.M14 + left.M42 * right.M24 + left.M43 * right.M34 + left.M44 * right.M44);
        }

        public static void Transpose(ref Matrix value, out Matrix result)
        {
            result = new Matrix(
                value.M11, value.M21, value.M31, value.M41,
                value.M12, value.M22, value.M32, value.M42,
                value.M13, value.M23, value.M33, value.M43,
                value.M14, value.M24, value.M34, value.M44);
        }

        /// <summary>Inverse by cofactors; a singular matrix gives all zeros.</summary>
        public static void Invert(ref Matrix value, out Matrix result)
        {
            // 2x2 minors of the lower two rows and of the upper two rows.
            float b00 = value.M31 * value.M42 - value.M32 * value.M41;
            float b01 = value.M31 * value.M43 - value.M33 * value.M41;
            float b02 = value.M31 * value.M44 - value.M34 * value.M41;
            float b03 = value.M32 * value.M43 - value.M33 * value.M42;
            float b04 = value.M32 * value.M44 - value.M34 * value.M42;
            float b05 = value.M33 * value.M44 - value.M34 * value.M43;
            float a00 = value.M11 * value.M22 - value.M12 * value.M21;
            float a01 = value.M11 * value.M23 - value.M13 * value.M21;
            float a02 = value.M11 * value.M24 - value.M14 * value.M21;
            float a03 = value.M12 * value.M23 - value.M13 * value.M22;
            float a04 = value.M12 * value.M24 - value.M14 * value.M22;
            float a05 = value.M13 * value.M24 - value.M14 * value.M23;

            float det = a00 * b05 - a01 * b04 + a02 * b03 + a03 * b02 - a04 * b01 + a05 * b00;
            if (det == 0f) { result = default(Matrix); return; }
            float inv = 1f / det;

            result = new Matrix(
                ( value.M22 * b05 - value.M23 * b04 + value.M24 * b03) * inv,
                (-value.M12 * b05 + value.M13 * b04 - value.M14 * b03) * inv,
                ( value.M42 * a05 - value.M43 * a04 + value.M44 * a03) * inv,
                (-value.M32 * a05 + value.M33 * a04 - value.M34 * a03) * inv,

                (-value.M21 * b05 + value.M23 * b02 - value.M24 * b01) * inv,
                ( value.M11 * b05 - value.M13 * b02 + value.M14 * b01) * inv,
                (-value.M41 * a05 + value.M43 * a02 - value.M44 * a01) * inv,
                ( value.M31 * a05 - value.M33 * a02 + value.M34 * a01) * inv,

                ( value.M21 * b04 - value.M22 * b02 + value.M24 * b00) * inv,
                (-value.M11 * b04 + value.M12 * b02 - value.M14 * b00) * inv,
                ( value.M41 * a04 - value.M42 * a02 + value.M44 * a00) * inv,
                (-value.M31 * a04 + value.M32 * a02 - value.M34 * a00) * inv,

                (-value.M21 * b03 + value.M22 * b01 - value.M23 * b00) * inv,
                ( value.M11 * b03 - value.M12 * b01 + value.M13 * b00) * inv,
                (-value.M41 * a03 + value.M42 * a01 - value.M43 * a00) * inv,
                ( value.M31 * a03 - value.M32 * a01 + value.M33 * a00) * inv);
        }

        public static bool operator ==(Matrix left, Matrix right) => left.Equals(right);
        public static bool operator !=(Matrix left, Matrix right) => !left.Equals(right);

        /// <summary>
        /// Components are compared exactly here. Stride's Matrix.Equals instead counts two matrices
        /// as equal when every pair of components differs by less than MathUtil.ZeroTolerance. So
        /// matrices that differ only by float rounding compare unequal in this stub, through == and
        /// != as well.
        /// </summary>
        public bool Equals(Matrix other) =>
            M11 == other.M11 && M12 == other.M12 && M13 == other.M13 && M14 == other.M14 &&
            M21 == other.M21 && M22 == other.M22 && M23 == other.M23 && M24 == other.M24 &&
            M31 == other.M31 && M32 == other.M32 && M33 == other.M33 && M34 == other.M34 &&
            M41 == other.M41 && M42 == other.M42 && M43 == other.M43 && M44 == other.M44;
        public override bool Equals(object obj) => obj is Matrix other && Equals(other);
        public override int GetHashCode()
        {
            var hash = M11.GetHashCode();
            foreach (var m in new[] { M12, M13, M14, M21, M22, M23, M24, M31, M32, M33, M34, M41, M42, M43, M44 })
                hash = (hash * 397) ^ m.GetHashCode();
            return hash;
        }
        public override string ToString() => string.Format(CultureInfo.CurrentCulture,
            "[M11:{0} M12:{1} M13:{2} M14:{3}] [M21:{4} M22:{5} M23:{6} M24:{7}] [M31:{8} M32:{9} M33:{10} M34:{11}] [M41:{12} M42:{13} M43:{14} M44:{15}]",
            M11, M12, M13, M14, M21, M22, M23, M24, M31, M32, M33, M34, M41, M42, M43, M44);
    }
}
