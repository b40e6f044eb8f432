// Stand-in for Stride.Core.Mathematics Plane (net48 build; written from the callers).
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    /// <summary>Plane of all points p with Normal·p + D = 0.</summary>
    public struct Plane : IEquatable<Plane>
    {
        public Vector3 Normal;
        public float D;

        public Plane(float a, float b, float c, float d) { Normal = new Vector3(a, b, c); D = d; }
        public Plane(Vector3 normal, float d) { Normal = normal; D = d; }

        /// <summary>Plane through point with the given normal.</summary>
        public Plane(Vector3 point, Vector3 normal) { Normal = normal; D = -Vector3.Dot(normal, point); }

        /// <summary>Plane through three points; the unit normal is (point2 - point1) x (point3 - point1).</summary>
        public Plane(Vector3 point1, Vector3 point2, Vector3 point3)
        {
            var normal = Vector3.Cross(point2 - point1, point3 - point1);
            normal.Normalize();
            Normal = normal;
            D = -Vector3.Dot(normal, point1);
        }

        /// <summary>Rotates the plane about the origin.</summary>
        public static void Transform(Plane plane, Quaternion rotation, out Plane result)
        {
            var normal = Vector3.Transform(plane.Normal, rotation);
            result = new Plane(normal, plane.D);
        }

        /// <summary>The plane that holds the images (p * transformation) of the points p of the given plane.</summary>
        public static void Transform(Plane plane, Matrix transformation, out Plane result)
        {
            // The plane as a column (a, b, c, d) goes to inverse(M) * (a, b, c, d).
            Matrix.Invert(ref transformation, out var m);
            float a = plane.Normal.X, b = plane.Normal.Y, c = plane.Normal.Z, d = plane.D;
            result = new Plane(
                m.M11 * a + m.M12 * b + m.M13 * c + m.M14 * d,
                m.M21 * a + m.M22 * b + m.M23 * c + m.M24 * d,
                m.M31 * a + m.M32 * b + m.M33 * c + m.M34 * d,
                m.M41 * a + m.M42 * b + m.M43 * c + m.M44 * d);
        }

        public static bool operator ==(Plane left, Plane right) => left.Equals(right);
        public static bool operator !=(Plane left, Plane right) => !left.Equals(right);

        public bool Equals(Plane other) => Normal == other.Normal && D == other.D;
        public override bool Equals(object obj) => obj is Plane other && Equals(other);
        public override int GetHashCode() => (Normal.GetHashCode() * 397) ^ D.GetHashCode();
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "A:{0} B:{1} C:{2} D:{3}", Normal.X, Normal.Y, Normal.Z, D);
    }
}
