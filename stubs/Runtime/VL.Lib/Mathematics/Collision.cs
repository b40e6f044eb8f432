// Stand-in for VL.Lib.Mathematics' OrientedBoundingBox and BoundingFrustumNodes (outside runtime, written from the callers): containment and intersection tests.
using System;
using Stride.Core.Mathematics;

namespace VL.Lib.Mathematics
{
    /// <summary>A box of half sizes Extents around the origin, placed in the world by Transformation (rotation, scale, translation).</summary>
    public struct OrientedBoundingBox
    {
        public Vector3 Extents;
        public Matrix Transformation;

        public OrientedBoundingBox(Vector3 extents, Matrix transformation)
        {
            Extents = extents;
            Transformation = transformation;
        }

        public OrientedBoundingBox(BoundingBox box)
        {
            Extents = new Vector3((box.Maximum.X - box.Minimum.X) / 2f, (box.Maximum.Y - box.Minimum.Y) / 2f, (box.Maximum.Z - box.Minimum.Z) / 2f);
            Transformation = Matrix.Identity;
            Transformation.M41 = (box.Maximum.X + box.Minimum.X) / 2f;
            Transformation.M42 = (box.Maximum.Y + box.Minimum.Y) / 2f;
            Transformation.M43 = (box.Maximum.Z + box.Minimum.Z) / 2f;
        }

        const float Epsilon = 1e-5f;

        Matrix Inverse()
        {
            var m = Transformation;
            Matrix.Invert(ref m, out var inverse);
            return inverse;
        }

        Vector3 ToLocal(Vector3 p) => Vector3.TransformCoordinate(p, Inverse());

        bool InsideLocal(Vector3 l) => Math.Abs(l.X) <= Extents.X + Epsilon && Math.Abs(l.Y) <= Extents.Y + Epsilon && Math.Abs(l.Z) <= Extents.Z + Epsilon;

        /// <summary>The eight corners in world space.</summary>
        public Vector3[] GetCorners()
        {
            var corners = new Vector3[8];
            for (int i = 0; i < 8; i++)
            {
                var l = new Vector3((i & 1) == 0 ? -Extents.X : Extents.X, (i & 2) == 0 ? -Extents.Y : Extents.Y, (i & 4) == 0 ? -Extents.Z : Extents.Z);
                corners[i] = Vector3.TransformCoordinate(l, Transformation);
            }
            return corners;
        }

        Vector3 Axis(int i)
        {
            var m = Transformation;
            var v = i == 0 ? new Vector3(m.M11, m.M12, m.M13) : i == 1 ? new Vector3(m.M21, m.M22, m.M23) : new Vector3(m.M31, m.M32, m.M33);
            return Vector3.Normalize(v);
        }

        public ContainmentType Contains(ref Vector3 point) => InsideLocal(ToLocal(point)) ? ContainmentType.Contains : ContainmentType.Disjoint;

        /// <summary>Contains when all points are inside, Disjoint when none is, Intersects otherwise.</summary>
        public ContainmentType Contains(Vector3[] points)
        {
            var inverse = Inverse();
            int inside = 0;
            foreach (var p in points)
                if (InsideLocal(Vector3.TransformCoordinate(p, inverse)))
                    inside++;
            return inside == 0 ? ContainmentType.Disjoint : inside == points.Length ? ContainmentType.Contains : ContainmentType.Intersects;
        }

        public ContainmentType Contains(ref OrientedBoundingBox other) => Relate(other);

        public ContainmentType Contains(ref BoundingBox box) => Relate(new OrientedBoundingBox(box));

        ContainmentType Relate(OrientedBoundingBox other)
        {
            var corners = other.GetCorners();
            if (Contains(corners) == ContainmentType.Contains)
                return ContainmentType.Contains;
            return Separated(GetCorners(), corners, other) ? ContainmentType.Disjoint : ContainmentType.Intersects;
        }

        /// <summary>Separating axis test over the face normals of both boxes and their cross products.</summary>
        bool Separated(Vector3[] a, Vector3[] b, OrientedBoundingBox other)
        {
            var axes = new Vector3[15];
            for (int i = 0; i < 3; i++)
            {
                axes[i] = Axis(i);
                axes[3 + i] = other.Axis(i);
            }
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    axes[6 + i * 3 + j] = Vector3.Cross(axes[i], axes[3 + j]);
            foreach (var axis in axes)
            {
                if (axis.LengthSquared() < 1e-10f)
                    continue;
                Project(a, axis, out var minA, out var maxA);
                Project(b, axis, out var minB, out var maxB);
                if (maxA < minB - Epsilon || maxB < minA - Epsilon)
                    return true;
            }
            return false;
        }

        static void Project(Vector3[] points, Vector3 axis, out float min, out float max)
        {
            min = float.MaxValue;
            max = float.MinValue;
            foreach (var p in points)
            {
                var d = Vector3.Dot(p, axis);
                min = Math.Min(min, d);
                max = Math.Max(max, d);
            }
        }

        /// <summary>Contains when both ends are inside, Intersects when the segment passes through, Disjoint otherwise.</summary>
        public ContainmentType ContainsLine(ref Vector3 l1, ref Vector3 l2)
        {
            var inverse = Inverse();
            var a = Vector3.TransformCoordinate(l1, inverse);
            var b = Vector3.TransformCoordinate(l2, inverse);
            if (InsideLocal(a) && InsideLocal(b))
                return ContainmentType.Contains;
            return ClipLocal(a, b - a, 0f, 1f, out _) ? ContainmentType.Intersects : ContainmentType.Disjoint;
        }

        /// <summary>
        /// The sphere against the box. With ignoreScale the radius is taken in the box's own units, otherwise it is
        /// measured in world units along each axis of the box.
        /// </summary>
        public ContainmentType Contains(BoundingSphere sphere, bool ignoreScale)
        {
            var c = ToLocal(sphere.Center);
            var m = Transformation;
            var scale = ignoreScale
                ? new Vector3(1f)
                : new Vector3(new Vector3(m.M11, m.M12, m.M13).Length(), new Vector3(m.M21, m.M22, m.M23).Length(), new Vector3(m.M31, m.M32, m.M33).Length());
            var r = new Vector3(sphere.Radius / scale.X, sphere.Radius / scale.Y, sphere.Radius / scale.Z);
            if (Math.Abs(c.X) + r.X <= Extents.X && Math.Abs(c.Y) + r.Y <= Extents.Y && Math.Abs(c.Z) + r.Z <= Extents.Z)
                return ContainmentType.Contains;
            var closest = new Vector3(Clamp(c.X, Extents.X), Clamp(c.Y, Extents.Y), Clamp(c.Z, Extents.Z));
            var d = new Vector3((c.X - closest.X) * scale.X, (c.Y - closest.Y) * scale.Y, (c.Z - closest.Z) * scale.Z);
            return d.LengthSquared() <= sphere.Radius * sphere.Radius ? ContainmentType.Intersects : ContainmentType.Disjoint;
        }

        static float Clamp(float v, float e) => Math.Max(-e, Math.Min(e, v));

        /// <summary>Whether the ray hits the box; point is the first hit in world space.</summary>
        public bool Intersects(ref Ray ray, out Vector3 point)
        {
            var inverse = Inverse();
            var origin = Vector3.TransformCoordinate(ray.Position, inverse);
            Vector3.TransformNormal(ray.Direction, inverse, out var direction);
            if (ClipLocal(origin, direction, 0f, float.MaxValue, out var t))
            {
                point = Vector3.TransformCoordinate(origin + direction * t, Transformation);
                return true;
            }
            point = new Vector3(0f);
            return false;
        }

        /// <summary>Slab test of origin + t * direction, t in [tMin, tMax], against the local box; t is the entry.</summary>
        bool ClipLocal(Vector3 origin, Vector3 direction, float tMin, float tMax, out float t)
        {
            var o = new[] { origin.X, origin.Y, origin.Z };
            var d = new[] { direction.X, direction.Y, direction.Z };
            var e = new[] { Extents.X, Extents.Y, Extents.Z };
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-12f)
                {
                    if (Math.Abs(o[i]) > e[i] + Epsilon) { t = 0f; return false; }
                    continue;
                }
                var t1 = (-e[i] - o[i]) / d[i];
                var t2 = (e[i] - o[i]) / d[i];
                if (t1 > t2) { var s = t1; t1 = t2; t2 = s; }
                tMin = Math.Max(tMin, t1);
                tMax = Math.Min(tMax, t2);
                if (tMin > tMax) { t = 0f; return false; }
            }
            t = tMin;
            return true;
        }
    }

    /// <summary>Frustum tests; the planes of the frustum face inward.</summary>
    public static class BoundingFrustumNodes
    {
        static Plane[] Planes(ref BoundingFrustum f) => new[] { f.LeftPlane, f.RightPlane, f.TopPlane, f.BottomPlane, f.NearPlane, f.FarPlane };

        public static ContainmentType Contains(ref BoundingFrustum frustum, ref BoundingBox box)
        {
            var result = ContainmentType.Contains;
            foreach (var p in Planes(ref frustum))
            {
                var plane = p;
                switch (CollisionHelper.PlaneIntersectsBox(ref plane, ref box))
                {
                    case PlaneIntersectionType.Back: return ContainmentType.Disjoint;
                    case PlaneIntersectionType.Intersecting: result = ContainmentType.Intersects; break;
                }
            }
            return result;
        }

        public static ContainmentType Contains(ref BoundingFrustum frustum, ref Vector3 point)
        {
            var result = ContainmentType.Contains;
            foreach (var p in Planes(ref frustum))
            {
                var distance = Vector3.Dot(p.Normal, point) + p.D;
                if (distance < 0f) return ContainmentType.Disjoint;
                if (distance == 0f) result = ContainmentType.Intersects;
            }
            return result;
        }

        public static ContainmentType Contains(ref BoundingFrustum frustum, ref BoundingSphere sphere)
        {
            var result = ContainmentType.Contains;
            foreach (var p in Planes(ref frustum))
            {
                var distance = Vector3.Dot(p.Normal, sphere.Center) + p.D;
                if (distance < -sphere.Radius) return ContainmentType.Disjoint;
                if (distance < sphere.Radius) result = ContainmentType.Intersects;
            }
            return result;
        }

        public static bool Intersects(ref BoundingFrustum frustum, ref BoundingBox box) => Contains(ref frustum, ref box) != ContainmentType.Disjoint;

        public static bool Intersects(ref BoundingFrustum frustum, ref BoundingSphere sphere) => Contains(ref frustum, ref sphere) != ContainmentType.Disjoint;

        /// <summary>On which side of the plane the frustum's corners lie.</summary>
        public static PlaneIntersectionType Intersects(ref BoundingFrustum frustum, ref Plane plane)
        {
            var m = frustum.Matrix;
            Matrix.Invert(ref m, out var inverse);
            bool front = false, back = false;
            for (int i = 0; i < 8; i++)
            {
                var corner = Vector3.TransformCoordinate(new Vector3((i & 1) == 0 ? -1f : 1f, (i & 2) == 0 ? -1f : 1f, (i & 4) == 0 ? 0f : 1f), inverse);
                var distance = Vector3.Dot(plane.Normal, corner) + plane.D;
                if (distance > 0f) front = true; else if (distance < 0f) back = true; else { front = back = true; }
            }
            return front && back ? PlaneIntersectionType.Intersecting : front ? PlaneIntersectionType.Front : PlaneIntersectionType.Back;
        }

        /// <summary>
        /// Whether the ray passes through the frustum. inDistance is where it enters (null when it starts inside),
        /// outDistance where it leaves.
        /// </summary>
        public static bool Intersects(ref BoundingFrustum frustum, ref Ray ray, ref float? inDistance, ref float? outDistance)
        {
            float tMin = float.MinValue, tMax = float.MaxValue;
            foreach (var p in Planes(ref frustum))
            {
                var denominator = Vector3.Dot(p.Normal, ray.Direction);
                var distance = Vector3.Dot(p.Normal, ray.Position) + p.D;
                if (Math.Abs(denominator) < 1e-12f)
                {
                    if (distance < 0f) return false;
                    continue;
                }
                var t = -distance / denominator;
                if (denominator > 0f) tMin = Math.Max(tMin, t); else tMax = Math.Min(tMax, t);
            }
            if (tMax < Math.Max(tMin, 0f))
                return false;
            inDistance = tMin > 0f ? tMin : (float?)null;
            outDistance = tMax < float.MaxValue ? tMax : (float?)null;
            return true;
        }
    }
}
