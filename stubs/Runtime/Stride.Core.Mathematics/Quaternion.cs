// Stand-in for Stride.Core.Mathematics Quaternion (net48 build; written from the callers).
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    /// <summary>
    /// Rotation quaternion (X, Y, Z vector part, W scalar part). Rotating v means q v q*.
    /// Products compose like the row-vector matrices: left * right rotates by left first, then by right.
    /// </summary>
    public struct Quaternion : IEquatable<Quaternion>
    {
        public float X;
        public float Y;
        public float Z;
        public float W;

        public static readonly Quaternion Identity = new Quaternion(0f, 0f, 0f, 1f);

        public Quaternion(float x, float y, float z, float w) { X = x; Y = y; Z = z; W = w; }

        /// <summary>Unit rotation axis; UnitX when there is no rotation.</summary>
        public Vector3 Axis
        {
            get
            {
                var length = (float)Math.Sqrt(X * X + Y * Y + Z * Z);
                if (MathUtil.IsZero(length))
                    return Vector3.UnitX;
                var inv = 1f / length;
                return new Vector3(X * inv, Y * inv, Z * inv);
            }
        }

        public float Length() => (float)Math.Sqrt(X * X + Y * Y + Z * Z + W * W);
        public float LengthSquared() => X * X + Y * Y + Z * Z + W * W;

        public void Normalize()
        {
            var length = Length();
            if (length > 0f) { var inv = 1f / length; X *= inv; Y *= inv; Z *= inv; W *= inv; }
        }

        public static void Add(Quaternion left, Quaternion right, out Quaternion result) => result = new Quaternion(left.X + right.X, left.Y + right.Y, left.Z + right.Z, left.W + right.W);
        public static void Subtract(Quaternion left, Quaternion right, out Quaternion result) => result = new Quaternion(left.X - right.X, left.Y - right.Y, left.Z - right.Z, left.W - right.W);
        public static void Negate(Quaternion value, out Quaternion result) => result = new Quaternion(-value.X, -value.Y, -value.Z, -value.W);
        public static void Conjugate(Quaternion value, out Quaternion result) => result = new Quaternion(-value.X, -value.Y, -value.Z, value.W);
        public static void Dot(Quaternion left, Quaternion right, out float result) => result = left.X * right.X + left.Y * right.Y + left.Z * right.Z + left.W * right.W;
        public static void Normalize(Quaternion value, out Quaternion result) { result = value; result.Normalize(); }

        /// <summary>Rotation by left followed by rotation by right (the Hamilton product right·left).</summary>
        public static void Multiply(Quaternion left, Quaternion right, out Quaternion result)
        {
            float ax = right.X, ay = right.Y, az = right.Z, aw = right.W;
            float bx = left.X, by = left.Y, bz = left.Z, bw = left.W;
            result = new Quaternion(
                aw * bx + ax * bw + ay * bz - az * by,
                aw * by - ax * bz + ay * bw + az * bx,
                aw * bz + ax * by - ay * bx + az * bw,
                aw * bw - ax * bx - ay * by - az * bz);
        }

        /// <summary>Multiplicative inverse: conjugate divided by the squared length.</summary>
        public static void Invert(Quaternion value, out Quaternion result)
        {
            var lengthSq = value.LengthSquared();
            if (MathUtil.IsZero(lengthSq)) { result = value; return; }
            var inv = 1f / lengthSq;
            result = new Quaternion(-value.X * inv, -value.Y * inv, -value.Z * inv, value.W * inv);
        }

        /// <summary>exp(w + v) = e^w (cos|v| + v/|v| sin|v|).</summary>
        public static void Exponential(Quaternion value, out Quaternion result)
        {
            var angle = (float)Math.Sqrt(value.X * value.X + value.Y * value.Y + value.Z * value.Z);
            var ew = (float)Math.Exp(value.W);
            var scale = MathUtil.IsZero(angle) ? ew : ew * (float)Math.Sin(angle) / angle;
            result = new Quaternion(value.X * scale, value.Y * scale, value.Z * scale, ew * (float)Math.Cos(angle));
        }

        /// <summary>ln(q) = ln|q| + v/|v| acos(w/|q|).</summary>
        public static void Logarithm(Quaternion value, out Quaternion result)
        {
            var length = value.Length();
            var vLength = (float)Math.Sqrt(value.X * value.X + value.Y * value.Y + value.Z * value.Z);
            var scale = 0f;
            if (!MathUtil.IsZero(vLength))
            {
                var cos = Math.Max(-1f, Math.Min(1f, value.W / length));
                scale = (float)Math.Acos(cos) / vLength;
            }
            result = new Quaternion(value.X * scale, value.Y * scale, value.Z * scale, (float)Math.Log(length));
        }

        /// <summary>Spherical interpolation along the shorter arc; amount 0 gives start, 1 gives end.</summary>
        public static void Slerp(Quaternion start, Quaternion end, float amount, out Quaternion result)
        {
            var dot = start.X * end.X + start.Y * end.Y + start.Z * end.Z + start.W * end.W;
            var sign = 1f;
            if (dot < 0f) { dot = -dot; sign = -1f; }

            float a, b;
            if (dot > 1f - MathUtil.ZeroTolerance)
            {
                // Nearly the same rotation: linear interpolation avoids dividing by sin(0).
                a = 1f - amount;
                b = amount * sign;
            }
            else
            {
                var theta = (float)Math.Acos(dot);
                var invSin = 1f / (float)Math.Sin(theta);
                a = (float)Math.Sin((1f - amount) * theta) * invSin;
                b = (float)Math.Sin(amount * theta) * invSin * sign;
            }
            result = new Quaternion(
                a * start.X + b * end.X,
                a * start.Y + b * end.Y,
                a * start.Z + b * end.Z,
                a * start.W + b * end.W);
        }

        /// <summary>Rotation of the upper 3x3 part of a row-vector matrix (no scale expected).</summary>
        public static void RotationMatrix(Matrix matrix, out Quaternion result)
        {
            float m11 = matrix.M11, m12 = matrix.M12, m13 = matrix.M13;
            float m21 = matrix.M21, m22 = matrix.M22, m23 = matrix.M23;
            float m31 = matrix.M31, m32 = matrix.M32, m33 = matrix.M33;
            var trace = m11 + m22 + m33;
            if (trace > 0f)
            {
                var s = (float)Math.Sqrt(trace + 1f) * 2f;
                result = new Quaternion((m23 - m32) / s, (m31 - m13) / s, (m12 - m21) / s, 0.25f * s);
            }
            else if (m11 >= m22 && m11 >= m33)
            {
                var s = (float)Math.Sqrt(1f + m11 - m22 - m33) * 2f;
                result = new Quaternion(0.25f * s, (m12 + m21) / s, (m13 + m31) / s, (m23 - m32) / s);
            }
            else if (m22 > m33)
            {
                var s = (float)Math.Sqrt(1f + m22 - m11 - m33) * 2f;
                result = new Quaternion((m12 + m21) / s, 0.25f * s, (m23 + m32) / s, (m31 - m13) / s);
            }
            else
            {
                var s = (float)Math.Sqrt(1f + m33 - m11 - m22) * 2f;
                result = new Quaternion((m13 + m31) / s, (m23 + m32) / s, 0.25f * s, (m12 - m21) / s);
            }
        }

        public static bool operator ==(Quaternion left, Quaternion right) => left.Equals(right);
        public static bool operator !=(Quaternion left, Quaternion right) => !left.Equals(right);

        /// <summary>
        /// Components are compared exactly here. Stride's Quaternion.Equals instead counts two
        /// quaternions as equal when each component differs by less than MathUtil.ZeroTolerance. So
        /// rotations built by different paths that differ only by rounding compare unequal in this
        /// stub, through == and != as well.
        /// </summary>
        public bool Equals(Quaternion other) => X == other.X && Y == other.Y && Z == other.Z && W == other.W;
        public override bool Equals(object obj) => obj is Quaternion other && Equals(other);
        public override int GetHashCode() => (((X.GetHashCode() * 397) ^ Y.GetHashCode()) * 397 ^ Z.GetHashCode()) * 397 ^ W.GetHashCode();
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "X:{0} Y:{1} Z:{2} W:{3}", X, Y, Z, W);
    }
}
