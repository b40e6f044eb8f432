// Stand-in for Stride.Core.Mathematics Vector3 (net48 build; written from the callers).
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    /// <summary>Three-component float vector.</summary>
    public struct Vector3 : IEquatable<Vector3>
    {
        public float X;
        public float Y;
        public float Z;

        public static readonly Vector3 Zero = new Vector3(0f);
        public static readonly Vector3 One = new Vector3(1f);
        public static readonly Vector3 UnitX = new Vector3(1f, 0f, 0f);
        public static readonly Vector3 UnitY = new Vector3(0f, 1f, 0f);
        public static readonly Vector3 UnitZ = new Vector3(0f, 0f, 1f);

        public Vector3(float value) { X = value; Y = value; Z = value; }
        public Vector3(float x, float y, float z) { X = x; Y = y; Z = z; }
        public Vector3(Vector2 value, float z) { X = value.X; Y = value.Y; Z = z; }

        public float Length() => (float)Math.Sqrt(X * X + Y * Y + Z * Z);
        public float LengthSquared() => X * X + Y * Y + Z * Z;

        public void Normalize()
        {
            var length = Length();
            // Any length above zero is normalized here, so a tiny vector is scaled up to unit
            // length; Stride leaves a vector whose length is within MathUtil.ZeroTolerance of zero
            // unchanged. The static Normalize overloads go through this method and share the
            // behavior.
            if (length > 0f) { var inv = 1f / length; X *= inv; Y *= inv; Z *= inv; }
        }

        public float[] ToArray() => new[] { X, Y, Z };

        public static void Add(ref Vector3 left, ref Vector3 right, out Vector3 result) => result = new Vector3(left.X + right.X, left.Y + right.Y, left.Z + right.Z);
        public static void Subtract(ref Vector3 left, ref Vector3 right, out Vector3 result) => result = new Vector3(left.X - right.X, left.Y - right.Y, left.Z - right.Z);
        public static void Subtract(Vector3 left, Vector3 right, out Vector3 result) => Subtract(ref left, ref right, out result);

        public static void Dot(Vector3 left, Vector3 right, out float result) => result = left.X * right.X + left.Y * right.Y + left.Z * right.Z;
        public static float Dot(Vector3 left, Vector3 right) => left.X * right.X + left.Y * right.Y + left.Z * right.Z;

        public static void Cross(ref Vector3 left, ref Vector3 right, out Vector3 result)
        {
            result = new Vector3(
                left.Y * right.Z - left.Z * right.Y,
                left.Z * right.X - left.X * right.Z,
                left.X * right.Y - left.Y * right.X);
        }
        public static void Cross(Vector3 left, Vector3 right, out Vector3 result) => Cross(ref left, ref right, out result);
        public static Vector3 Cross(Vector3 left, Vector3 right) { Cross(ref left, ref right, out var result); return result; }

        public static void Normalize(Vector3 value, out Vector3 result) { result = value; result.Normalize(); }
        public static Vector3 Normalize(Vector3 value) { value.Normalize(); return value; }

        /// <summary>Mirrors vector on the plane whose normal is normal: v - 2 (v·n) n.</summary>
        public static void Reflect(ref Vector3 vector, ref Vector3 normal, out Vector3 result)
        {
            var dot = vector.X * normal.X + vector.Y * normal.Y + vector.Z * normal.Z;
            result = new Vector3(vector.X - 2f * dot * normal.X, vector.Y - 2f * dot * normal.Y, vector.Z - 2f * dot * normal.Z);
        }
        public static void Reflect(Vector3 vector, Vector3 normal, out Vector3 result) => Reflect(ref vector, ref normal, out result);
        public static Vector3 Reflect(Vector3 vector, Vector3 normal) { Reflect(ref vector, ref normal, out var result); return result; }

        /// <summary>Rotates the vector by the quaternion (q v q*).</summary>
        public static void Transform(ref Vector3 vector, ref Quaternion rotation, out Vector3 result)
        {
            // v' = v + 2 w (u x v) + 2 u x (u x v), with u the vector part of the quaternion.
            float ux = rotation.X, uy = rotation.Y, uz = rotation.Z, w = rotation.W;
            float tx = 2f * (uy * vector.Z - uz * vector.Y);
            float ty = 2f * (uz * vector.X - ux * vector.Z);
            float tz = 2f * (ux * vector.Y - uy * vector.X);
            result = new Vector3(
                vector.X + w * tx + (uy * tz - uz * ty),
                vector.Y + w * ty + (uz * tx - ux * tz),
                vector.Z + w * tz + (ux * ty - uy * tx));
        }
        public static Vector3 Transform(Vector3 vector, Quaternion rotation) { Transform(ref vector, ref rotation, out var result); return result; }

        /// <summary>Row vector (x, y, z, 1) times the matrix.</summary>
        public static void Transform(ref Vector3 vector, ref Matrix transform, out Vector4 result)
        {
            result = new Vector4(
                vector.X * transform.M11 + vector.Y * transform.M21 + vector.Z * transform.M31 + transform.M41,
                vector.X * transform.M12 + vector.Y * transform.M22 + vector.Z * transform.M32 + transform.M42,
                vector.X * transform.M13 + vector.Y * transform.M23 + vector.Z * transform.M33 + transform.M43,
                vector.X * transform.M14 + vector.Y * transform.M24 + vector.Z * transform.M34 + transform.M44);
        }
        public static void Transform(Vector3 vector, Matrix transform, out Vector4 result) => Transform(ref vector, ref transform, out result);

        /// <summary>Transforms (x, y, z, 1) and divides by the resulting w.</summary>
        public static void TransformCoordinate(ref Vector3 coordinate, ref Matrix transform, out Vector3 result)
        {
            Transform(ref coordinate, ref transform, out Vector4 v);
            var invW = 1f / v.W;
            result = new Vector3(v.X * invW, v.Y * invW, v.Z * invW);
        }
        public static Vector3 TransformCoordinate(Vector3 coordinate, Matrix transform) { TransformCoordinate(ref coordinate, ref transform, out var result); return result; }

        /// <summary>Transforms (x, y, z, 0): rotation and scale only, no translation.</summary>
        public static void TransformNormal(ref Vector3 normal, ref Matrix transform, out Vector3 result)
        {
            result = new Vector3(
                normal.X * transform.M11 + normal.Y * transform.M21 + normal.Z * transform.M31,
                normal.X * transform.M12 + normal.Y * transform.M22 + normal.Z * transform.M32,
                normal.X * transform.M13 + normal.Y * transform.M23 + normal.Z * transform.M33);
        }
        public static void TransformNormal(Vector3 normal, Matrix transform, out Vector3 result) => TransformNormal(ref normal, ref transform, out result);

        /// <summary>Catmull-Rom spline through value2 (amount 0) and value3 (amount 1).</summary>
        public static void CatmullRom(Vector3 value1, Vector3 value2, Vector3 value3, Vector3 value4, float amount, out Vector3 result)
        {
            result = new Vector3(
                MathUtil.CatmullRom(value1.X, value2.X, value3.X, value4.X, amount),
                MathUtil.CatmullRom(value1.Y, value2.Y, value3.Y, value4.Y, amount),
                MathUtil.CatmullRom(value1.Z, value2.Z, value3.Z, value4.Z, amount));
        }

        /// <summary>Cubic Hermite spline from value1 (amount 0) to value2 (amount 1) with the given tangents.</summary>
        public static void Hermite(Vector3 value1, Vector3 tangent1, Vector3 value2, Vector3 tangent2, float amount, out Vector3 result)
        {
            result = new Vector3(
                MathUtil.Hermite(value1.X, tangent1.X, value2.X, tangent2.X, amount),
                MathUtil.Hermite(value1.Y, tangent1.Y, value2.Y, tangent2.Y, amount),
                MathUtil.Hermite(value1.Z, tangent1.Z, value2.Z, tangent2.Z, amount));
        }

        public static explicit operator Vector2(Vector3 value) => new Vector2(value.X, value.Y);

        public static Vector3 operator +(Vector3 left, Vector3 right) => new Vector3(left.X + right.X, left.Y + right.Y, left.Z + right.Z);
        public static Vector3 operator -(Vector3 left, Vector3 right) => new Vector3(left.X - right.X, left.Y - right.Y, left.Z - right.Z);
        public static Vector3 operator -(Vector3 value) => new Vector3(-value.X, -value.Y, -value.Z);
        public static Vector3 operator *(Vector3 left, Vector3 right) => new Vector3(left.X * right.X, left.Y * right.Y, left.Z * right.Z);
        public static Vector3 operator *(Vector3 value, float scale) => new Vector3(value.X * scale, value.Y * scale, value.Z * scale);
        public static Vector3 operator /(Vector3 left, Vector3 right) => new Vector3(left.X / right.X, left.Y / right.Y, left.Z / right.Z);
        public static Vector3 operator /(Vector3 value, float scale) => new Vector3(value.X / scale, value.Y / scale, value.Z / scale);

        public static bool operator ==(Vector3 left, Vector3 right) => left.Equals(right);
        public static bool operator !=(Vector3 left, Vector3 right) => !left.Equals(right);

        /// <summary>
        /// Components are compared exactly here, whereas Stride's Vector3 counts them equal when
        /// they differ by less than MathUtil.ZeroTolerance. So after float rounding, vectors that
        /// Stride treats as equal can be unequal here, and that also affects the == and !=
        /// operators.
        /// </summary>
        public bool Equals(Vector3 other) => X == other.X && Y == other.Y && Z == other.Z;
        public override bool Equals(object obj) => obj is Vector3 other && Equals(other);
        public override int GetHashCode() => ((X.GetHashCode() * 397) ^ Y.GetHashCode()) * 397 ^ Z.GetHashCode();
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "X:{0} Y:{1} Z:{2}", X, Y, Z);
    }
}
