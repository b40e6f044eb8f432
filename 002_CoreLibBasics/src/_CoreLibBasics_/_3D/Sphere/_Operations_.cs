/*
 * Bounding-sphere nodes over Stride's BoundingSphere: equality tests, reading the center and
 * radius, building a sphere from a center and radius, from a box or from a point array, and
 * merging two spheres into one. Every method forwards to a single Stride member or operator, so
 * the class keeps no state of its own.
 */
using VL.Core;
using VL.Lib.Primitive;
using Stride.Core;
using Stride.Core.Mathematics;
using VL.Core.CompilerServices;
using VL.Lib.Mathematics;

namespace _CoreLibBasics_._3D.Sphere
{
    using Vector3 = Stride.Core.Mathematics.Vector3;

    public static class _Operations_
    {
        public static void NE(
                  BoundingSphere Input_In,
                  BoundingSphere Input_2_In,
                  out bool Result_Out) 
            => Result_Out = Input_In != Input_2_In;
        public static void OperatorEquals(
                  BoundingSphere Input_In,
                  BoundingSphere Input_2_In,
                  out bool Result_Out) 
            => Result_Out = Input_In == Input_2_In;
        public static void Center(
                  BoundingSphere Input_In,
                  out Vector3 Center_Out) 
            => Center_Out = Input_In.Center;
        /// <summary>
        /// The result is centered on the box, with a radius that reaches its corners so that the
        /// whole box lies inside.
        /// </summary>
        public static void FromBox(
                  BoundingBox Box_In,
                  out BoundingSphere Result_Out) => BoundingSphere.FromBox(Box_In, out Result_Out);
        public static void FromPointCloud(
                  Vector3[] Points_In,
                  out BoundingSphere Result_Out) => BoundingSphere.FromPoints(Points_In, out Result_Out);
        /// <summary>
        /// The merged sphere encloses both input spheres.
        /// </summary>
        public static void Merge(
                  BoundingSphere Value_1_In,
                  BoundingSphere Value_2_In,
                  out BoundingSphere Output_Out) => BoundingSphere.Merge(Value_1_In, Value_2_In, out Output_Out);
        public static void Radius(
                  BoundingSphere Input_In,
                  out float Radius_Out) 
            => Radius_Out = Input_In.Radius;
        /// <summary>
        /// Radius defaults to 0.5, so a default sphere has diameter 1.
        /// </summary>
        public static void Sphere_Join(
                  Vector3 Center_In,
                  [SerializedDefaultValue("0.5")] float Radius_In,
                  out BoundingSphere Output_Out) 
            => Output_Out = new BoundingSphere(Center_In, Radius_In);
    }
}
