// Stand-in for Stride.Core.Mathematics BoundingFrustum (net48 build; written from the callers).
using System;

namespace Stride.Core.Mathematics
{
    /// <summary>
    /// View volume of a row-vector view-projection matrix (clip = v * M, 0 &lt;= z &lt;= w).
    /// The six planes are normalized and their normals point into the volume.
    /// </summary>
    public struct BoundingFrustum : IEquatable<BoundingFrustum>
    {
        public Matrix Matrix;
        public Plane LeftPlane, RightPlane, TopPlane, BottomPlane, NearPlane, FarPlane;

        public BoundingFrustum(ref Matrix viewProjection)
        {
            var m = viewProjection;
            Matrix = m;
            LeftPlane = Normalized(m.M14 + m.M11, m.M24 + m.M21, m.M34 + m.M31, m.M44 + m.M41);
            RightPlane = Normalized(m.M14 - m.M11, m.M24 - m.M21, m.M34 - m.M31, m.M44 - m.M41);
            BottomPlane = Normalized(m.M14 + m.M12, m.M24 + m.M22, m.M34 + m.M32, m.M44 + m.M42);
            TopPlane = Normalized(m.M14 - m.M12, m.M24 - m.M22, m.M34 - m.M32, m.M44 - m.M42);
            NearPlane = Normalized(m.M13, m.M23, m.M33, m.M43);
            FarPlane = Normalized(m.M14 - m.M13, m.M24 - m.M23, m.M34 - m.M33, m.M44 - m.M43);
        }

        static Plane Normalized(float a, float b, float c, float d)
        {
            var length = (float)Math.Sqrt(a * a + b * b + c * c);
            var inv = length > 0f ? 1f / length : 0f;
            return new Plane(a * inv, b * inv, c * inv, d * inv);
        }

        public static bool operator ==(BoundingFrustum left, BoundingFrustum right) => left.Equals(right);
        public static bool operator !=(BoundingFrustum left, BoundingFrustum right) => !left.Equals(right);

        public bool Equals(BoundingFrustum other) => Matrix == other.Matrix;
        public override bool Equals(object obj) => obj is BoundingFrustum other && Equals(other);
        public override int GetHashCode() => Matrix.GetHashCode();
        public override string ToString() => "Frustum " + Matrix;
    }
}
