// Stand-in for Stride.Core.Mathematics CollisionHelper (net48 build; written from the callers).
using System;

namespace Stride.Core.Mathematics
{
    /// <summary>
    /// Intersection, containment and distance tests between rays, planes, axis-aligned boxes and spheres.
    /// Boxes and spheres are solid. A ray starting inside a solid hits it at distance 0.
    /// </summary>
    public static class CollisionHelper
    {
        // ---- closest points and distances ----

        public static void ClosestPointBoxPoint(ref BoundingBox box, ref Vector3 point, out Vector3 result)
        {
            result = new Vector3(
                Math.Max(box.Minimum.X, Math.Min(point.X, box.Maximum.X)),
                Math.Max(box.Minimum.Y, Math.Min(point.Y, box.Maximum.Y)),
                Math.Max(box.Minimum.Z, Math.Min(point.Z, box.Maximum.Z)));
        }

        /// <summary>Foot of the perpendicular from point onto the plane (works for any normal length).</summary>
        public static void ClosestPointPlanePoint(ref Plane plane, ref Vector3 point, out Vector3 result)
        {
            var normal = plane.Normal;
            var t = (Vector3.Dot(normal, point) + plane.D) / normal.LengthSquared();
            result = point - normal * t;
        }

        /// <summary>Point of the sphere surface nearest to point.</summary>
        public static void ClosestPointSpherePoint(ref BoundingSphere sphere, ref Vector3 point, out Vector3 result)
        {
            var direction = Vector3.Normalize(point - sphere.Center);
            result = sphere.Center + direction * sphere.Radius;
        }

        /// <summary>Point of the surface of sphere1 nearest to the center of sphere2.</summary>
        public static void ClosestPointSphereSphere(ref BoundingSphere sphere1, ref BoundingSphere sphere2, out Vector3 result)
        {
            var direction = Vector3.Normalize(sphere2.Center - sphere1.Center);
            result = sphere1.Center + direction * sphere1.Radius;
        }

        /// <summary>Gap between the boxes; 0 when they touch or overlap.</summary>
        public static float DistanceBoxBox(ref BoundingBox box1, ref BoundingBox box2)
        {
            var gx = Math.Max(0f, Math.Max(box2.Minimum.X - box1.Maximum.X, box1.Minimum.X - box2.Maximum.X));
            var gy = Math.Max(0f, Math.Max(box2.Minimum.Y - box1.Maximum.Y, box1.Minimum.Y - box2.Maximum.Y));
            var gz = Math.Max(0f, Math.Max(box2.Minimum.Z - box1.Maximum.Z, box1.Minimum.Z - box2.Maximum.Z));
            return (float)Math.Sqrt(gx * gx + gy * gy + gz * gz);
        }

        /// <summary>Distance from point to the box; 0 inside.</summary>
        public static float DistanceBoxPoint(ref BoundingBox box, ref Vector3 point)
        {
            ClosestPointBoxPoint(ref box, ref point, out var closest);
            return (point - closest).Length();
        }

        /// <summary>Signed Normal·point + D: positive in front; equals the distance when the normal has unit length.</summary>
        public static float DistancePlanePoint(ref Plane plane, ref Vector3 point) => Vector3.Dot(plane.Normal, point) + plane.D;

        /// <summary>Distance from point to the sphere; 0 inside.</summary>
        public static float DistanceSpherePoint(ref BoundingSphere sphere, ref Vector3 point)
            => Math.Max(0f, (point - sphere.Center).Length() - sphere.Radius);

        /// <summary>Gap between the spheres; 0 when they touch or overlap.</summary>
        public static float DistanceSphereSphere(ref BoundingSphere sphere1, ref BoundingSphere sphere2)
            => Math.Max(0f, (sphere2.Center - sphere1.Center).Length() - sphere1.Radius - sphere2.Radius);

        // ---- rays ----

        /// <summary>True when point lies on the ray (within MathUtil.ZeroTolerance of it, not behind its start).</summary>
        public static bool RayIntersectsPoint(ref Ray ray, ref Vector3 point)
        {
            var offset = point - ray.Position;
            var lengthSq = ray.Direction.LengthSquared();
            if (MathUtil.IsZero(lengthSq))
                return MathUtil.IsZero(offset.LengthSquared());
            var t = Vector3.Dot(offset, ray.Direction) / lengthSq;
            if (t < 0f)
                return false;
            var distance = (offset - ray.Direction * t).Length();
            return distance <= MathUtil.ZeroTolerance;
        }

        /// <summary>Meeting point of two rays; false when they are parallel or pass each other.</summary>
        public static bool RayIntersectsRay(ref Ray ray1, ref Ray ray2, out Vector3 point)
        {
            var d1 = ray1.Direction;
            var d2 = ray2.Direction;
            var cross = Vector3.Cross(d1, d2);
            var denominator = cross.LengthSquared();
            if (MathUtil.IsZero(denominator)) { point = Vector3.Zero; return false; }

            // Closest approach of the two lines: p1 + t1 d1 and p2 + t2 d2.
            var offset = ray2.Position - ray1.Position;
            var t1 = Vector3.Dot(Vector3.Cross(offset, d2), cross) / denominator;
            var t2 = Vector3.Dot(Vector3.Cross(offset, d1), cross) / denominator;
            var point1 = ray1.Position + d1 * t1;
            var point2 = ray2.Position + d2 * t2;
            if (t1 < 0f || t2 < 0f || (point1 - point2).Length() > MathUtil.ZeroTolerance)
            {
                point = Vector3.Zero;
                return false;
            }
            point = point1;
            return true;
        }

        /// <summary>Ray parameter t of the hit (the distance when Direction has unit length); false when parallel or behind.</summary>
        public static bool RayIntersectsPlane(ref Ray ray, ref Plane plane, out float distance)
        {
            var denominator = Vector3.Dot(plane.Normal, ray.Direction);
            if (MathUtil.IsZero(denominator)) { distance = 0f; return false; }
            var t = -(Vector3.Dot(plane.Normal, ray.Position) + plane.D) / denominator;
            if (t < 0f) { distance = 0f; return false; }
            distance = t;
            return true;
        }

        public static bool RayIntersectsPlane(ref Ray ray, ref Plane plane, out Vector3 point)
        {
            if (!RayIntersectsPlane(ref ray, ref plane, out float distance)) { point = Vector3.Zero; return false; }
            point = ray.Position + ray.Direction * distance;
            return true;
        }

        /// <summary>Slab test; distance is the ray parameter where the ray enters the box (0 when it starts inside).</summary>
        public static bool RayIntersectsBox(ref Ray ray, ref BoundingBox box, out float distance)
        {
            var tMin = 0f;
            var tMax = float.MaxValue;
            if (!Slab(ray.Position.X, ray.Direction.X, box.Minimum.X, box.Maximum.X, ref tMin, ref tMax) ||
                !Slab(ray.Position.Y, ray.Direction.Y, box.Minimum.Y, box.Maximum.Y, ref tMin, ref tMax) ||
                !Slab(ray.Position.Z, ray.Direction.Z, box.Minimum.Z, box.Maximum.Z, ref tMin, ref tMax))
            {
                distance = 0f;
                return false;
            }
            distance = tMin;
            return true;
        }

        static bool Slab(float position, float direction, float min, float max, ref float tMin, ref float tMax)
        {
            if (MathUtil.IsZero(direction))
                return position >= min && position <= max;
            var inv = 1f / direction;
            var t1 = (min - position) * inv;
            var t2 = (max - position) * inv;
            if (t1 > t2) { var t = t1; t1 = t2; t2 = t; }
            tMin = Math.Max(tMin, t1);
            tMax = Math.Min(tMax, t2);
            return tMin <= tMax;
        }

        public static bool RayIntersectsBox(ref Ray ray, ref BoundingBox box, out Vector3 point)
        {
            if (!RayIntersectsBox(ref ray, ref box, out float distance)) { point = Vector3.Zero; return false; }
            point = ray.Position + ray.Direction * distance;
            return true;
        }

        /// <summary>Ray parameter of the first hit with the solid sphere (0 when the ray starts inside).</summary>
        public static bool RayIntersectsSphere(ref Ray ray, ref BoundingSphere sphere, out float distance)
        {
            var offset = ray.Position - sphere.Center;
            var a = ray.Direction.LengthSquared();
            var b = Vector3.Dot(offset, ray.Direction);
            var c = offset.LengthSquared() - sphere.Radius * sphere.Radius;
            distance = 0f;
            if (c <= 0f)
                return true;
            if (b > 0f || MathUtil.IsZero(a))
                return false;
            var discriminant = b * b - a * c;
            if (discriminant < 0f)
                return false;
            distance = (-b - (float)Math.Sqrt(discriminant)) / a;
            return true;
        }

        public static bool RayIntersectsSphere(ref Ray ray, ref BoundingSphere sphere, out Vector3 point)
        {
            if (!RayIntersectsSphere(ref ray, ref sphere, out float distance)) { point = Vector3.Zero; return false; }
            point = ray.Position + ray.Direction * distance;
            return true;
        }

        // ---- planes ----

        public static PlaneIntersectionType PlaneIntersectsPoint(ref Plane plane, ref Vector3 point)
        {
            var distance = Vector3.Dot(plane.Normal, point) + plane.D;
            if (distance > 0f) return PlaneIntersectionType.Front;
            if (distance < 0f) return PlaneIntersectionType.Back;
            return PlaneIntersectionType.Intersecting;
        }

        /// <summary>True unless the planes are parallel.</summary>
        public static bool PlaneIntersectsPlane(ref Plane plane1, ref Plane plane2)
            => !MathUtil.IsZero(Vector3.Cross(plane1.Normal, plane2.Normal).LengthSquared());

        /// <summary>Also gives the line where the planes meet, as a ray with unit direction Normal1 x Normal2.</summary>
        public static bool PlaneIntersectsPlane(ref Plane plane1, ref Plane plane2, out Ray line)
        {
            var direction = Vector3.Cross(plane1.Normal, plane2.Normal);
            var lengthSq = direction.LengthSquared();
            if (MathUtil.IsZero(lengthSq)) { line = default(Ray); return false; }
            // Point on both planes: ((-D1) n2 - (-D2) n1) x u / |u|^2 is a point with n1·p = -D1 and n2·p = -D2.
            var point = Vector3.Cross(plane2.Normal * -plane1.D - plane1.Normal * -plane2.D, direction) / lengthSq;
            direction.Normalize();
            line = new Ray(point, direction);
            return true;
        }

        public static PlaneIntersectionType PlaneIntersectsBox(ref Plane plane, ref BoundingBox box)
        {
            // Corners of the box nearest to and farthest from the plane along its normal.
            var n = plane.Normal;
            var near = new Vector3(n.X >= 0f ? box.Minimum.X : box.Maximum.X, n.Y >= 0f ? box.Minimum.Y : box.Maximum.Y, n.Z >= 0f ? box.Minimum.Z : box.Maximum.Z);
            var far = new Vector3(n.X >= 0f ? box.Maximum.X : box.Minimum.X, n.Y >= 0f ? box.Maximum.Y : box.Minimum.Y, n.Z >= 0f ? box.Maximum.Z : box.Minimum.Z);
            if (Vector3.Dot(n, near) + plane.D > 0f) return PlaneIntersectionType.Front;
            if (Vector3.Dot(n, far) + plane.D < 0f) return PlaneIntersectionType.Back;
            return PlaneIntersectionType.Intersecting;
        }

        /// <summary>Front or Back when the whole sphere lies on that side (normal of unit length assumed).</summary>
        public static PlaneIntersectionType PlaneIntersectsSphere(ref Plane plane, ref BoundingSphere sphere)
        {
            var distance = Vector3.Dot(plane.Normal, sphere.Center) + plane.D;
            if (distance > sphere.Radius) return PlaneIntersectionType.Front;
            if (distance < -sphere.Radius) return PlaneIntersectionType.Back;
            return PlaneIntersectionType.Intersecting;
        }

        // ---- boxes ----

        public static bool BoxIntersectsBox(ref BoundingBox box1, ref BoundingBox box2)
        {
            return box1.Minimum.X <= box2.Maximum.X && box2.Minimum.X <= box1.Maximum.X
                && box1.Minimum.Y <= box2.Maximum.Y && box2.Minimum.Y <= box1.Maximum.Y
                && box1.Minimum.Z <= box2.Maximum.Z && box2.Minimum.Z <= box1.Maximum.Z;
        }

        public static bool BoxIntersectsSphere(ref BoundingBox box, ref BoundingSphere sphere)
        {
            ClosestPointBoxPoint(ref box, ref sphere.Center, out var closest);
            return (sphere.Center - closest).LengthSquared() <= sphere.Radius * sphere.Radius;
        }

        /// <summary>How box2 relates to box1.</summary>
        public static ContainmentType BoxContainsBox(ref BoundingBox box1, ref BoundingBox box2)
        {
            if (!BoxIntersectsBox(ref box1, ref box2))
                return ContainmentType.Disjoint;
            if (Inside(ref box1, box2.Minimum) && Inside(ref box1, box2.Maximum))
                return ContainmentType.Contains;
            return ContainmentType.Intersects;
        }

        public static ContainmentType BoxContainsPoint(ref BoundingBox box, ref Vector3 point)
            => Inside(ref box, point) ? ContainmentType.Contains : ContainmentType.Disjoint;

        public static ContainmentType BoxContainsSphere(ref BoundingBox box, ref BoundingSphere sphere)
        {
            if (!BoxIntersectsSphere(ref box, ref sphere))
                return ContainmentType.Disjoint;
            var r = new Vector3(sphere.Radius);
            if (Inside(ref box, sphere.Center - r) && Inside(ref box, sphere.Center + r))
                return ContainmentType.Contains;
            return ContainmentType.Intersects;
        }

        static bool Inside(ref BoundingBox box, Vector3 p)
        {
            return box.Minimum.X <= p.X && p.X <= box.Maximum.X
                && box.Minimum.Y <= p.Y && p.Y <= box.Maximum.Y
                && box.Minimum.Z <= p.Z && p.Z <= box.Maximum.Z;
        }

        // ---- spheres ----

        public static bool SphereIntersectsSphere(ref BoundingSphere sphere1, ref BoundingSphere sphere2)
        {
            var radii = sphere1.Radius + sphere2.Radius;
            return (sphere2.Center - sphere1.Center).LengthSquared() <= radii * radii;
        }

        public static ContainmentType SphereContainsPoint(ref BoundingSphere sphere, ref Vector3 point)
            => (point - sphere.Center).LengthSquared() <= sphere.Radius * sphere.Radius ? ContainmentType.Contains : ContainmentType.Disjoint;

        /// <summary>Contains when all eight corners are inside; a box that only touches counts as intersecting.</summary>
        public static ContainmentType SphereContainsBox(ref BoundingSphere sphere, ref BoundingBox box)
        {
            if (!BoxIntersectsSphere(ref box, ref sphere))
                return ContainmentType.Disjoint;
            var radiusSq = sphere.Radius * sphere.Radius;
            for (var i = 0; i < 8; i++)
            {
                var corner = new Vector3(
                    (i & 1) == 0 ? box.Minimum.X : box.Maximum.X,
                    (i & 2) == 0 ? box.Minimum.Y : box.Maximum.Y,
                    (i & 4) == 0 ? box.Minimum.Z : box.Maximum.Z);
                if ((corner - sphere.Center).LengthSquared() > radiusSq)
                    return ContainmentType.Intersects;
            }
            return ContainmentType.Contains;
        }

        /// <summary>How sphere2 relates to sphere1.</summary>
        public static ContainmentType SphereContainsSphere(ref BoundingSphere sphere1, ref BoundingSphere sphere2)
        {
            var distance = (sphere2.Center - sphere1.Center).Length();
            if (distance > sphere1.Radius + sphere2.Radius)
                return ContainmentType.Disjoint;
            if (distance + sphere2.Radius <= sphere1.Radius)
                return ContainmentType.Contains;
            return ContainmentType.Intersects;
        }
    }
}
