// Stand-in for Stride.Core.Mathematics BoundingSphere (net48 build; written from the callers).
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    /// <summary>Solid sphere given by Center and Radius.</summary>
    public struct BoundingSphere : IEquatable<BoundingSphere>
    {
        public Vector3 Center;
        public float Radius;

        public BoundingSphere(Vector3 center, float radius) { Center = center; Radius = radius; }

        /// <summary>Sphere around the box: its center and half its diagonal.</summary>
        public static void FromBox(BoundingBox box, out BoundingSphere result)
        {
            var center = (box.Minimum + box.Maximum) * 0.5f;
            result = new BoundingSphere(center, (box.Maximum - box.Minimum).Length() * 0.5f);
        }

        /// <summary>
        /// A sphere holding all points (Ritter's method: start from two far-apart points, then grow
        /// the sphere for every point still outside). No points give the empty sphere.
        /// </summary>
        public static void FromPoints(Vector3[] points, out BoundingSphere result)
        {
            // Null or empty input gives the default sphere (zero center, zero radius) in this
            // stub, where Stride throws ArgumentNullException for null.
            if (points == null || points.Length == 0) { result = default(BoundingSphere); return; }

            // This stub grows the sphere by Ritter's method. Stride instead centers the sphere on
            // the average of the points and uses the farthest point as the radius, so the center
            // and radius can differ from Stride's for the same points.
            var x = points[0];
            var y = Farthest(points, x);
            var z = Farthest(points, y);
            var center = (y + z) * 0.5f;
            var radius = (z - y).Length() * 0.5f;
            foreach (var p in points)
            {
                var distance = (p - center).Length();
                if (distance > radius)
                {
                    var newRadius = (radius + distance) * 0.5f;
                    center += (p - center) * ((newRadius - radius) / distance);
                    radius = newRadius;
                }
            }
            result = new BoundingSphere(center, radius);
        }

        static Vector3 Farthest(Vector3[] points, Vector3 from)
        {
            var best = from;
            var bestDistance = -1f;
            foreach (var p in points)
            {
                var d = (p - from).LengthSquared();
                if (d > bestDistance) { bestDistance = d; best = p; }
            }
            return best;
        }

        /// <summary>Smallest sphere that holds both spheres.</summary>
        public static void Merge(BoundingSphere value1, BoundingSphere value2, out BoundingSphere result)
        {
            var offset = value2.Center - value1.Center;
            var distance = offset.Length();
            if (distance + value2.Radius <= value1.Radius) { result = value1; return; }
            if (distance + value1.Radius <= value2.Radius) { result = value2; return; }
            var radius = (distance + value1.Radius + value2.Radius) * 0.5f;
            var center = value1.Center + offset * ((radius - value1.Radius) / distance);
            result = new BoundingSphere(center, radius);
        }

        public static bool operator ==(BoundingSphere left, BoundingSphere right) => left.Equals(right);
        public static bool operator !=(BoundingSphere left, BoundingSphere right) => !left.Equals(right);

        public bool Equals(BoundingSphere other) => Center == other.Center && Radius == other.Radius;
        public override bool Equals(object obj) => obj is BoundingSphere other && Equals(other);
        public override int GetHashCode() => (Center.GetHashCode() * 397) ^ Radius.GetHashCode();
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "Center:{0} Radius:{1}", Center, Radius);
    }
}
