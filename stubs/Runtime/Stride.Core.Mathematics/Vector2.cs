// Stand-in for Stride.Core.Mathematics Vector2 (net48 build; written from the callers).
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    /// <summary>Two-component float vector.</summary>
    public struct Vector2 : IEquatable<Vector2>
    {
        public float X;
        public float Y;

        public static readonly Vector2 Zero = new Vector2(0f);
        public static readonly Vector2 One = new Vector2(1f);
        public static readonly Vector2 UnitX = new Vector2(1f, 0f);
        public static readonly Vector2 UnitY = new Vector2(0f, 1f);

        public Vector2(float value) { X = value; Y = value; }
        public Vector2(float x, float y) { X = x; Y = y; }

        public float Length() => (float)Math.Sqrt(X * X + Y * Y);
        public float LengthSquared() => X * X + Y * Y;
        public float[] ToArray() => new[] { X, Y };

        public void Normalize()
        {
            var length = Length();
            // Any length above zero is normalized here, so a tiny vector is scaled up to unit
            // length; Stride leaves a vector whose length is within MathUtil.ZeroTolerance of zero
            // unchanged.
            if (length > 0f) { var inv = 1f / length; X *= inv; Y *= inv; }
        }

        public static void Add(ref Vector2 left, ref Vector2 right, out Vector2 result) => result = new Vector2(left.X + right.X, left.Y + right.Y);
        public static void Subtract(ref Vector2 left, ref Vector2 right, out Vector2 result) => result = new Vector2(left.X - right.X, left.Y - right.Y);
        public static void Negate(ref Vector2 value, out Vector2 result) => result = new Vector2(-value.X, -value.Y);
        public static void Dot(ref Vector2 left, ref Vector2 right, out float result) => result = left.X * right.X + left.Y * right.Y;

        public static void Normalize(ref Vector2 value, out Vector2 result) { result = value; result.Normalize(); }

        /// <summary>Mirrors vector on the line whose normal is normal: v - 2 (v·n) n.</summary>
        public static void Reflect(ref Vector2 vector, ref Vector2 normal, out Vector2 result)
        {
            var dot = vector.X * normal.X + vector.Y * normal.Y;
            result = new Vector2(vector.X - 2f * dot * normal.X, vector.Y - 2f * dot * normal.Y);
        }

        /// <summary>Rotates the vector (as (x, y, 0)) by the quaternion.</summary>
        public static void Transform(ref Vector2 vector, ref Quaternion rotation, out Vector2 result)
        {
            var v = new Vector3(vector.X, vector.Y, 0f);
            Vector3.Transform(ref v, ref rotation, out var r);
            result = new Vector2(r.X, r.Y);
        }

        /// <summary>Row vector (x, y, 0, 1) times the matrix.</summary>
        public static void Transform(ref Vector2 vector, ref Matrix transform, out Vector4 result)
        {
            result = new Vector4(
                vector.X * transform.M11 + vector.Y * transform.M21 + transform.M41,
                vector.X * transform.M12 + vector.Y * transform.M22 + transform.M42,
                vector.X * transform.M13 + vector.Y * transform.M23 + transform.M43,
                vector.X * transform.M14 + vector.Y * transform.M24 + transform.M44);
        }

        /// <summary>Transforms (x, y, 0, 1) and divides by the resulting w.</summary>
        public static void TransformCoordinate(ref Vector2 coordinate, ref Matrix transform, out Vector2 result)
        {
            Transform(ref coordinate, ref transform, out Vector4 v);
            var invW = 1f / v.W;
            result = new Vector2(v.X * invW, v.Y * invW);
        }

        /// <summary>Transforms (x, y, 0, 0): rotation and scale only, no translation.</summary>
        public static void TransformNormal(ref Vector2 normal, ref Matrix transform, out Vector2 result)
        {
            result = new Vector2(
                normal.X * transform.M11 + normal.Y * transform.M21,
                normal.X * transform.M12 + normal.Y * transform.M22);
        }

        /// <summary>Catmull-Rom spline through value2 (amount 0) and value3 (amount 1).</summary>
        public static void CatmullRom(ref Vector2 value1, ref Vector2 value2, ref Vector2 value3, ref Vector2 value4, float amount, out Vector2 result)
        {
            result = new Vector2(
                MathUtil.CatmullRom(value1.X, value2.X, value3.X, value4.X, amount),
                MathUtil.CatmullRom(value1.Y, value2.Y, value3.Y, value4.Y, amount));
        }

        /// <summary>Cubic Hermite spline from value1 (amount 0) to value2 (amount 1) with the given tangents.</summary>
        public static void Hermite(ref Vector2 value1, ref Vector2 tangent1, ref Vector2 value2, ref Vector2 tangent2, float amount, out Vector2 result)
        {
            result = new Vector2(
                MathUtil.Hermite(value1.X, tangent1.X, value2.X, tangent2.X, amount),
                MathUtil.Hermite(value1.Y, tangent1.Y, value2.Y, tangent2.Y, amount));
        }

        public static Vector2 operator +(Vector2 left, Vector2 right) => new Vector2(left.X + right.X, left.Y + right.Y);
        public static Vector2 operator *(Vector2 value, float scale) => new Vector2(value.X * scale, value.Y * scale);
        public static Vector2 operator /(Vector2 left, Vector2 right) => new Vector2(left.X / right.X, left.Y / right.Y);

        public static bool operator ==(Vector2 left, Vector2 right) => left.Equals(right);
        public static bool operator !=(Vector2 left, Vector2 right) => !left.Equals(right);

        /// <summary>
        /// Components are compared exactly here, whereas Stride's Vector2 counts them equal when
        /// they differ by less than MathUtil.ZeroTolerance, so results that Stride treats as equal
        /// after float rounding can differ in this stub.
        /// </summary>
        public bool Equals(Vector2 other) => X == other.X && Y == other.Y;
        public override bool Equals(object obj) => obj is Vector2 other && Equals(other);
        public override int GetHashCode() => (X.GetHashCode() * 397) ^ Y.GetHashCode();
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "X:{0} Y:{1}", X, Y);
    }
}
