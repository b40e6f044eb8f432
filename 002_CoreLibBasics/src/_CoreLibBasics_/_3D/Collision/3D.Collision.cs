/*
 * Exposes 3D collision, containment and distance queries between Stride bounding volumes
 * (axis-aligned boxes, VL oriented boxes, spheres, frustums, planes, rays and points) as static VL
 * operations. Each method copies its geometric inputs into locals, hands them, mostly by
 * reference, to a Stride CollisionHelper method, a method on the OrientedBoundingBox, or
 * BoundingFrustumNodes, and writes what comes back to out parameters. No fields or state are
 * shared, so the methods are independent and can be called in any order. The suffixes choose the
 * variant: _Aligned takes a Stride BoundingBox, which is axis-aligned, and _Distance returns a
 * float along the ray instead of a hit point.
 */
using System;
using Stride;
using VL.Lib.Mathematics;
using VL.Core;
using VL.Lib._3D;

namespace _CoreLibBasics_._3D.Collision
{
    using Stride.Core.Mathematics;
	/// <summary>
	/// Static class whose public static void methods take value inputs and report results through
	/// out parameters, which VL presents as the outputs of an operation; the attribute attaches the
	/// VL element metadata for this class.
	/// </summary>
	[VL.Core.ElementAttribute(TracingId = 109614u, Name = "_Operations_", DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
	public static class _Operations_
	{
		/// <summary>
		/// Classifies the second oriented box against the first and returns a ContainmentType
		/// (Disjoint, Contains or Intersects) rather than a bool, so partial overlap can be told
		/// apart from full enclosure.
		/// </summary>
		public static void BoxContainsBox(VL.Lib.Mathematics.OrientedBoundingBox Input_In, VL.Lib.Mathematics.OrientedBoundingBox Obb_In, out Stride.Core.Mathematics.ContainmentType Result_Out)
		{
			// Inputs arrive by value, so taking by-ref references to these local copies means
			// nothing the callee does through them can reach the caller's values.
			var input = Input_In;
			var obb = Obb_In;
			var result = input.Contains(ref obb);
			Result_Out = result;
		}

		/// <summary>
		/// Mixed variant: the enclosing volume is oriented, and the tested box is an axis-aligned
		/// Stride BoundingBox.
		/// </summary>
		public static void BoxContainsBox_Aligned(VL.Lib.Mathematics.OrientedBoundingBox Input_In, Stride.Core.Mathematics.BoundingBox Box_In, out Stride.Core.Mathematics.ContainmentType Result_Out)
		{
			var input = Input_In;
			var box = Box_In;
			var result = input.Contains(ref box);
			Result_Out = result;
		}

		/// <summary>
		/// Both inputs are axis-aligned, so the query goes to CollisionHelper. Example: box1
		/// (0,0,0)-(4,4,4) and box2 (1,1,1)-(2,2,2) give Contains; swapped, they give Intersects,
		/// because the first argument is the one that must enclose the second.
		/// </summary>
		public static void BoxContainsBox_BothAligned(Stride.Core.Mathematics.BoundingBox Box_1_In, Stride.Core.Mathematics.BoundingBox Box_2_In, out Stride.Core.Mathematics.ContainmentType Result_Out)
		{
			var box1 = Box_1_In;
			var box2 = Box_2_In;
			var result = CollisionHelper.BoxContainsBox(ref box1, ref box2);
			Result_Out = result;
		}

		/// <summary>
		/// L1 and L2 are the two end points of a segment, which ContainsLine classifies against the
		/// oriented box.
		/// </summary>
		public static void BoxContainsLineSegment(VL.Lib.Mathematics.OrientedBoundingBox Input_In, Stride.Core.Mathematics.Vector3 L1_In, Stride.Core.Mathematics.Vector3 L2_In, out Stride.Core.Mathematics.ContainmentType Result_Out)
		{
			var input = Input_In;
			var l1 = L1_In;
            var l2 = L2_In;
			var result = input.ContainsLine(ref l1, ref l2);
			Result_Out = result;
		}

		/// <summary>
		/// Point test against the oriented box, returning a ContainmentType instead of a bool.
		/// </summary>
		public static void BoxContainsPoint(VL.Lib.Mathematics.OrientedBoundingBox Input_In, Stride.Core.Mathematics.Vector3 Point_In, out Stride.Core.Mathematics.ContainmentType Result_Out)
		{
			var input = Input_In;
			var point = Point_In;
            var result = input.Contains(ref point);
			Result_Out = result;
		}

		/// <summary>
		/// Axis-aligned point test. Example: box (0,0,0)-(1,1,1) with point (0.5,0.5,0.5) gives
		/// Contains, and with point (2,0,0) gives Disjoint.
		/// </summary>
		public static void BoxContainsPoint_Aligned(Stride.Core.Mathematics.BoundingBox Box_In, Stride.Core.Mathematics.Vector3 Point_In, out Stride.Core.Mathematics.ContainmentType Result_Out)
		{
			var box = Box_In;
			var point = Point_In;
			var result = CollisionHelper.BoxContainsPoint(ref box, ref point);
			Result_Out = result;
		}

		/// <summary>
		/// Classifies a whole set of points in one call.
		/// </summary>
		public static void BoxContainsPoints(VL.Lib.Mathematics.OrientedBoundingBox Input_In, Stride.Core.Mathematics.Vector3[] Points_In, out Stride.Core.Mathematics.ContainmentType Result_Out)
		{
			var input = Input_In;
			var points = Points_In;
            // The array reference goes straight to the OBB method, not by ref, so the handling of
            // a null or empty array is decided there.
            var result = input.Contains(points);
			Result_Out = result;
		}

		/// <summary>
		/// Ignore_Scale_In is false unless set, as its serialized default says; it is passed
		/// through directly because only struct inputs take part in the copy-to-local pattern.
		/// </summary>
		public static void BoxContainsSphere(VL.Lib.Mathematics.OrientedBoundingBox Input_In, Stride.Core.Mathematics.BoundingSphere Sphere_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)]global::System.Boolean Ignore_Scale_In, out Stride.Core.Mathematics.ContainmentType Result_Out)
		{
			var input = Input_In;
			var sphere = Sphere_In;
            // Neither the sphere nor the flag goes by ref here; this Contains overload takes them
            // by value.
            var result = input.Contains(sphere, Ignore_Scale_In);
			Result_Out = result;
		}

		/// <summary>
		/// Axis-aligned box against a sphere through CollisionHelper, giving a ContainmentType.
		/// </summary>
		public static void BoxContainsSphere_Aligned(Stride.Core.Mathematics.BoundingBox Box_In, Stride.Core.Mathematics.BoundingSphere Sphere_In, out Stride.Core.Mathematics.ContainmentType Result_Out)
		{
			var box = Box_In;
			var sphere = Sphere_In;
			var result = CollisionHelper.BoxContainsSphere(ref box, ref sphere);
			Result_Out = result;
		}

		/// <summary>
		/// Bool only: true for any overlap, so full containment and partial overlap look the same;
		/// BoxContainsBox_BothAligned distinguishes them.
		/// </summary>
		public static void BoxIntersectsBox(Stride.Core.Mathematics.BoundingBox Box_1_In, Stride.Core.Mathematics.BoundingBox Box_2_In, out global::System.Boolean Result_Out)
		{
			var box1 = Box_1_In;
			var box2 = Box_2_In;
			var result = CollisionHelper.BoxIntersectsBox(ref box1, ref box2);
			Result_Out = result;
		}

		/// <summary>
		/// Bool overlap test between an axis-aligned box and a sphere, without telling containment
		/// apart.
		/// </summary>
		public static void BoxIntersectsSphere(Stride.Core.Mathematics.BoundingBox Box_In, Stride.Core.Mathematics.BoundingSphere Sphere_In, out global::System.Boolean Result_Out)
		{
			var box = Box_In;
			var sphere = Sphere_In;
			var result = CollisionHelper.BoxIntersectsSphere(ref box, ref sphere);
			Result_Out = result;
		}

		/// <summary>
		/// Example: box (0,0,0)-(1,1,1) and point (3,0.5,2) give (1,0.5,1), the point clamped onto
		/// the box; a point already inside comes back unchanged.
		/// </summary>
		public static void ClosestPointBoxPoint(Stride.Core.Mathematics.BoundingBox Box_In, Stride.Core.Mathematics.Vector3 Point_In, out Stride.Core.Mathematics.Vector3 Result_Out)
		{
			var box = Box_In;
			var point = Point_In;
			CollisionHelper.ClosestPointBoxPoint(ref box, ref point, out var result);
			Result_Out = result;
		}

		/// <summary>
		/// Returns the foot of the perpendicular dropped from the point onto the plane.
		/// </summary>
		public static void ClosestPointPlanePoint(Stride.Core.Mathematics.Plane Plane_In, Stride.Core.Mathematics.Vector3 Point_In, out Stride.Core.Mathematics.Vector3 Result_Out)
		{
			var plane = Plane_In;
			var point = Point_In;
			CollisionHelper.ClosestPointPlanePoint(ref plane, ref point, out var result);
			Result_Out = result;
		}

		/// <summary>
		/// Example: sphere at the origin with radius 2 and point (10,0,0) give (2,0,0) on the
		/// surface.
		/// </summary>
		public static void ClosestPointSpherePoint(Stride.Core.Mathematics.BoundingSphere Sphere_In, Stride.Core.Mathematics.Vector3 Point_In, out Stride.Core.Mathematics.Vector3 Result_Out)
		{
			var sphere = Sphere_In;
			var point = Point_In;
			CollisionHelper.ClosestPointSpherePoint(ref sphere, ref point, out var result);
			Result_Out = result;
		}

		/// <summary>
		/// Argument order matters: the result lies on the first sphere toward the second one's
		/// center. Example: a unit sphere at the origin and any sphere centered at (5,0,0) give
		/// (1,0,0).
		/// </summary>
		public static void ClosestPointSphereSphere(Stride.Core.Mathematics.BoundingSphere Sphere_1_In, Stride.Core.Mathematics.BoundingSphere Sphere_2_In, out Stride.Core.Mathematics.Vector3 Result_Out)
		{
			var sphere1 = Sphere_1_In;
			var sphere2 = Sphere_2_In;
			CollisionHelper.ClosestPointSphereSphere(ref sphere1, ref sphere2, out var result);
			Result_Out = result;
		}

		/// <summary>
		/// Example: boxes (0,0,0)-(1,1,1) and (3,0,0)-(4,1,1) are 2 apart along X; overlapping
		/// boxes give 0.
		/// </summary>
		public static void DistanceBoxBox(Stride.Core.Mathematics.BoundingBox Box_1_In, Stride.Core.Mathematics.BoundingBox Box_2_In, out global::System.Single Result_Out)
		{
			var box1 = Box_1_In;
			var box2 = Box_2_In;
			var result = CollisionHelper.DistanceBoxBox(ref box1, ref box2);
			Result_Out = result;
		}

		/// <summary>
		/// Example: box (0,0,0)-(1,1,1) and point (1,0.5,4) give 3, the gap past the face at z = 1.
		/// </summary>
		public static void DistanceBoxPoint(Stride.Core.Mathematics.BoundingBox Box_In, Stride.Core.Mathematics.Vector3 Point_In, out global::System.Single Result_Out)
		{
			var box = Box_In;
			var point = Point_In;
			var result = CollisionHelper.DistanceBoxPoint(ref box, ref point);
			Result_Out = result;
		}

		/// <summary>
		/// Distance from the point to the plane as the helper computes it from the plane's Normal
		/// and D.
		/// </summary>
		public static void DistancePlanePoint(Stride.Core.Mathematics.Plane Plane_In, Stride.Core.Mathematics.Vector3 Point_In, out global::System.Single Result_Out)
		{
			var plane = Plane_In;
			var point = Point_In;
			var result = CollisionHelper.DistancePlanePoint(ref plane, ref point);
			Result_Out = result;
		}

		/// <summary>
		/// Example: a unit sphere at the origin and point (4,0,0) give 3, measured from the
		/// surface, not the center.
		/// </summary>
		public static void DistanceSpherePoint(Stride.Core.Mathematics.BoundingSphere Sphere_In, Stride.Core.Mathematics.Vector3 Point_In, out global::System.Single Result_Out)
		{
			var sphere = Sphere_In;
			var point = Point_In;
			var result = CollisionHelper.DistanceSpherePoint(ref sphere, ref point);
			Result_Out = result;
		}

		/// <summary>
		/// Example: unit spheres centered at (0,0,0) and (5,0,0) give 3, the gap between their
		/// surfaces.
		/// </summary>
		public static void DistanceSphereSphere(Stride.Core.Mathematics.BoundingSphere Sphere_1_In, Stride.Core.Mathematics.BoundingSphere Sphere_2_In, out global::System.Single Result_Out)
		{
			var sphere1 = Sphere_1_In;
			var sphere2 = Sphere_2_In;
		    var result = CollisionHelper.DistanceSphereSphere(ref sphere1, ref sphere2);
			Result_Out = result;
		}

		/// <summary>
		/// Frustum queries go through BoundingFrustumNodes; the frustum is copied into a local so
		/// it can be passed by ref like the other argument.
		/// </summary>
		public static void FrustumContainsBox(Stride.Core.Mathematics.BoundingFrustum Input_In, Stride.Core.Mathematics.BoundingBox Box_In, out Stride.Core.Mathematics.ContainmentType Result_Out)
		{
			var input = Input_In;
			var box = Box_In;
			var result = BoundingFrustumNodes.Contains(ref input, ref box);
			Result_Out = result;
		}

		/// <summary>
		/// Point against frustum, returning a ContainmentType.
		/// </summary>
		public static void FrustumContainsPoint(Stride.Core.Mathematics.BoundingFrustum Input_In, Stride.Core.Mathematics.Vector3 Point_In, out Stride.Core.Mathematics.ContainmentType Result_Out)
		{
			var input = Input_In;
			var point = Point_In;
			var result = BoundingFrustumNodes.Contains(ref input, ref point);
			Result_Out = result;
		}

		/// <summary>
		/// Sphere against frustum, returning a ContainmentType.
		/// </summary>
		public static void FrustumContainsSphere(Stride.Core.Mathematics.BoundingFrustum Input_In, Stride.Core.Mathematics.BoundingSphere Sphere_In, out Stride.Core.Mathematics.ContainmentType Result_Out)
		{
			var input = Input_In;
			var sphere = Sphere_In;
			var result = BoundingFrustumNodes.Contains(ref input, ref sphere);
			Result_Out = result;
		}

		/// <summary>
		/// Bool variant of FrustumContainsBox: true for any overlap, without telling containment
		/// apart.
		/// </summary>
		public static void FrustumIntersectsBox(Stride.Core.Mathematics.BoundingFrustum Input_In, Stride.Core.Mathematics.BoundingBox Box_In, out global::System.Boolean Result_Out)
		{
			var input = Input_In;
			var box = Box_In;
			var result = BoundingFrustumNodes.Intersects(ref input, ref box);
			Result_Out = result;
		}

		/// <summary>
		/// Returns a PlaneIntersectionType (Back, Front or Intersecting), saying on which side of
		/// the plane the frustum lies or whether the plane cuts it.
		/// </summary>
		public static void FrustumIntersectsPlane(Stride.Core.Mathematics.BoundingFrustum Input_In, Stride.Core.Mathematics.Plane Plane_In, out Stride.Core.Mathematics.PlaneIntersectionType Result_Out)
		{
			var input = Input_In;
			var plane = Plane_In;
            var result = BoundingFrustumNodes.Intersects(ref input, ref plane);
			Result_Out = result;
		}

		/// <summary>
		/// Reports the hit as a bool plus two optional distances along the ray, where it enters and
		/// where it leaves the frustum.
		/// </summary>
		public static void FrustumIntersectsRay(Stride.Core.Mathematics.BoundingFrustum Input_In, Stride.Core.Mathematics.Ray Ray_In, out global::System.Boolean Result_Out, out global::System.Nullable<global::System.Single> In_Distance_Out, out global::System.Nullable<global::System.Single> Out_Distance_Out)
		{
			var input = Input_In;
			var ray = Ray_In;
            // Ref arguments must be definitely assigned, so both distances start as null; a
            // distance the callee leaves unset reaches the caller as null.
            global::System.Nullable<global::System.Single> inDistance = default;
            global::System.Nullable<global::System.Single> outDistance = default;

            // The distances are passed by ref, so the callee writes them straight into these
            // locals.
            var result = BoundingFrustumNodes.Intersects(ref input, ref ray, ref inDistance, ref outDistance);

			Result_Out = result;
			In_Distance_Out = inDistance;
			Out_Distance_Out = outDistance;
		}

		public static void FrustumIntersectsSphere(Stride.Core.Mathematics.BoundingFrustum Input_In, Stride.Core.Mathematics.BoundingSphere Sphere_In, out global::System.Boolean Result_Out)
		{
			var input = Input_In;
			var sphere = Sphere_In;
            var result = BoundingFrustumNodes.Intersects(ref input, ref sphere);
			Result_Out = result;
		}

        /// <summary>
        /// Classifies the box against the plane as Back, Front or Intersecting.
        /// </summary>
        public static void PlaneIntersectsBox(Stride.Core.Mathematics.Plane Plane_In, Stride.Core.Mathematics.BoundingBox Box_In, out Stride.Core.Mathematics.PlaneIntersectionType Result_Out)
		{
			var plane = Plane_In;
			var box = Box_In;
			var result = CollisionHelper.PlaneIntersectsBox(ref plane, ref box);
			Result_Out = result;
		}

		/// <summary>
		/// Bool only; PlaneIntersectsPlane_IntersectionLine also yields the shared line.
		/// </summary>
		public static void PlaneIntersectsPlane(Stride.Core.Mathematics.Plane Plane_1_In, Stride.Core.Mathematics.Plane Plane_2_In, out global::System.Boolean Result_Out)
		{
			var plane1 = Plane_1_In;
			var plane2 = Plane_2_In;
			var result = CollisionHelper.PlaneIntersectsPlane(ref plane1, ref plane2);
			Result_Out = result;
		}

		/// <summary>
		/// Line_Out holds the common line of the two planes as a Ray; it is copied out whatever
		/// Result_Out is, so read it together with that bool.
		/// </summary>
		public static void PlaneIntersectsPlane_IntersectionLine(Stride.Core.Mathematics.Plane Plane_1_In, Stride.Core.Mathematics.Plane Plane_2_In, out global::System.Boolean Result_Out, out Stride.Core.Mathematics.Ray Line_Out)
		{
			var plane1 = Plane_1_In;
            var plane2 = Plane_2_In;
            var result = CollisionHelper.PlaneIntersectsPlane(ref plane1, ref plane2, out var line);
			Result_Out = result;
			Line_Out = line;
		}

		/// <summary>
		/// Classifies the point as in front of, behind or on the plane.
		/// </summary>
		public static void PlaneIntersectsPoint(Stride.Core.Mathematics.Plane Plane_In, Stride.Core.Mathematics.Vector3 Point_In, out Stride.Core.Mathematics.PlaneIntersectionType Result_Out)
		{
			var plane = Plane_In;
			var point = Point_In;
			var result = CollisionHelper.PlaneIntersectsPoint(ref plane, ref point);
			Result_Out = result;
		}

		/// <summary>
		/// Classifies the sphere against the plane; Intersecting means the plane cuts it.
		/// </summary>
		public static void PlaneIntersectsSphere(Stride.Core.Mathematics.Plane Plane_In, Stride.Core.Mathematics.BoundingSphere Sphere_In, out Stride.Core.Mathematics.PlaneIntersectionType Result_Out)
		{
			var input = Plane_In;
			var sphere = Sphere_In;
			var result = CollisionHelper.PlaneIntersectsSphere(ref input, ref sphere);
			Result_Out = result;
		}

		/// <summary>
		/// Point_Out is assigned whatever the OBB method wrote, hit or miss, so read it together
		/// with Result_Out.
		/// </summary>
		public static void RayIntersectsBox(VL.Lib.Mathematics.OrientedBoundingBox Input_In, Stride.Core.Mathematics.Ray Ray_In, out global::System.Boolean Result_Out, out Stride.Core.Mathematics.Vector3 Point_Out)
		{
			var input = Input_In;
			var ray = Ray_In;
			var result = input.Intersects(ref ray, out Vector3 point);
			Result_Out = result;
			Point_Out = point;
		}

		/// <summary>
		/// Picks the CollisionHelper overload with a float out, giving the distance along the ray;
		/// with a unit-length direction the hit point is ray.Position + distance * ray.Direction.
		/// </summary>
		public static void RayIntersectsBox_Aligned_Distance(Stride.Core.Mathematics.Ray Ray_In, Stride.Core.Mathematics.BoundingBox Box_In, out global::System.Boolean Result_Out, out global::System.Single Distance_Out)
		{
			var ray = Ray_In;
			var box = Box_In;
			var result = CollisionHelper.RayIntersectsBox(ref ray, ref box, out float distance);
			Result_Out = result;
            Distance_Out = distance;
		}

		/// <summary>
		/// Point variant of the axis-aligned ray test; Point_Out is copied out whether or not the
		/// ray hit.
		/// </summary>
		public static void RayIntersectsBox_Aligned(Stride.Core.Mathematics.Ray Ray_In, Stride.Core.Mathematics.BoundingBox Box_In, out global::System.Boolean Result_Out, out Stride.Core.Mathematics.Vector3 Point_Out)
		{
			var ray = Ray_In;
			var box = Box_In;
			var result = CollisionHelper.RayIntersectsBox(ref ray, ref box, out Vector3 point);
			Result_Out = result;
			Point_Out = point;
		}

		/// <summary>
		/// Ray against plane, returning the hit point; the overload is chosen by the out Vector3.
		/// </summary>
		public static void RayIntersectsPlane(Stride.Core.Mathematics.Ray Ray_In, Stride.Core.Mathematics.Plane Plane_In, out global::System.Boolean Result_Out, out Stride.Core.Mathematics.Vector3 Point_Out)
		{
			var ray = Ray_In;
			var plane = Plane_In;
			var result = CollisionHelper.RayIntersectsPlane(ref ray, ref plane, out Vector3 point);
			Result_Out = result;
			Point_Out = point;
		}

		/// <summary>
		/// Same test as RayIntersectsPlane but through the float overload, giving the distance
		/// along the ray.
		/// </summary>
		public static void RayIntersectsPlane_Distance(Stride.Core.Mathematics.Ray Ray_In, Stride.Core.Mathematics.Plane Plane_In, out global::System.Boolean Result_Out, out global::System.Single Distance_Out)
		{
			var ray = Ray_In;
			var plane = Plane_In;
			var result = CollisionHelper.RayIntersectsPlane(ref ray, ref plane, out float distance);
			Result_Out = result;
			Distance_Out = distance;
		}

		/// <summary>
		/// Yields only a bool; no point or distance is reported.
		/// </summary>
		public static void RayIntersectsPoint(Stride.Core.Mathematics.Ray Ray_In, Stride.Core.Mathematics.Vector3 Point_In, out global::System.Boolean Result_Out)
		{
			var input = Ray_In;
			var point = Point_In;
			var result = CollisionHelper.RayIntersectsPoint(ref input, ref point);
			Result_Out = result;
		}

		/// <summary>
		/// Point_Out is copied from the helper unconditionally, so it matters only when Result_Out
		/// is true.
		/// </summary>
		public static void RayIntersectsRay(Stride.Core.Mathematics.Ray Ray_1_In, Stride.Core.Mathematics.Ray Ray_2_In, out global::System.Boolean Result_Out, out Stride.Core.Mathematics.Vector3 Point_Out)
		{
			var ray1 = Ray_1_In;
			var ray2 = Ray_2_In;
			var result = CollisionHelper.RayIntersectsRay(ref ray1, ref ray2, out var point);
			Result_Out = result;
			Point_Out = point;
        }

		/// <summary>
		/// Ray against sphere, returning the hit point chosen by the out Vector3 overload.
		/// </summary>
		public static void RayIntersectsSphere(Stride.Core.Mathematics.Ray Ray_In, Stride.Core.Mathematics.BoundingSphere Sphere_In, out global::System.Boolean Result_Out, out Stride.Core.Mathematics.Vector3 Point_Out)
		{
			var ray = Ray_In;
			var sphere = Sphere_In;
			var result = CollisionHelper.RayIntersectsSphere(ref ray, ref sphere, out Vector3 point);
			Result_Out = result;
			Point_Out = point;
		}

		/// <summary>
		/// Float overload of the sphere test, giving the distance along the ray instead of the
		/// point.
		/// </summary>
		public static void RayIntersectsSphere_Distance(Stride.Core.Mathematics.Ray Ray_In, Stride.Core.Mathematics.BoundingSphere Sphere_In, out global::System.Boolean Result_Out, out global::System.Single Distance_Out)
		{
			var ray = Ray_In;
			var sphere = Sphere_In;
			var result = CollisionHelper.RayIntersectsSphere(ref ray, ref sphere, out float distance);
			Result_Out = result;
			Distance_Out = distance;
		}

		/// <summary>
		/// Classifies the box against the sphere; Contains requires the whole box inside it.
		/// </summary>
		public static void SphereContainsBox(Stride.Core.Mathematics.BoundingSphere Sphere_In, Stride.Core.Mathematics.BoundingBox Box_In, out Stride.Core.Mathematics.ContainmentType Result_Out)
		{
			var sphere = Sphere_In;
			var box = Box_In;
			var result = CollisionHelper.SphereContainsBox(ref sphere, ref box);
			Result_Out = result;
		}

		/// <summary>
		/// Example: a unit sphere at the origin with point (0.5,0,0) gives Contains, and with
		/// (3,0,0) gives Disjoint.
		/// </summary>
		public static void SphereContainsPoint(Stride.Core.Mathematics.BoundingSphere Sphere_In, Stride.Core.Mathematics.Vector3 Point_In, out Stride.Core.Mathematics.ContainmentType Result_Out)
		{
			var sphere = Sphere_In;
			var point = Point_In;
			var result = CollisionHelper.SphereContainsPoint(ref sphere, ref point);
			Result_Out = result;
		}

		/// <summary>
		/// Argument order matters: the first sphere is the one that must enclose the second.
		/// </summary>
		public static void SphereContainsSphere(Stride.Core.Mathematics.BoundingSphere Sphere_1_In, Stride.Core.Mathematics.BoundingSphere Sphere_2_In, out Stride.Core.Mathematics.ContainmentType Result_Out)
		{
			var sphere1 = Sphere_1_In;
			var sphere2 = Sphere_2_In;
			var result = CollisionHelper.SphereContainsSphere(ref sphere1, ref sphere2);
			Result_Out = result;
		}

		/// <summary>
		/// Bool overlap test between two spheres, without telling containment apart.
		/// </summary>
		public static void SphereIntersectsSphere(Stride.Core.Mathematics.BoundingSphere Sphere_1_In, Stride.Core.Mathematics.BoundingSphere Sphere_2_In, out global::System.Boolean Result_Out)
		{
			var sphere1 = Sphere_1_In;
			var sphere2 = Sphere_2_In;
			var result = CollisionHelper.SphereIntersectsSphere(ref sphere1, ref sphere2);
			Result_Out = result;
		}
	}
}
