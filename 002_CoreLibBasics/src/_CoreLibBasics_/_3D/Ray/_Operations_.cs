/*
 * Ray nodes over Stride's Ray struct: equality tests, reading the position and direction, building
 * a ray, building a pick ray from a screen point, sampling a point along a ray, and reflecting a
 * ray off a surface. Sample is the one shared helper: Reflect calls it to find the hit point where
 * the reflected ray starts.
 */
using System;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.Primitive;
using Stride.Core;
using Stride.Core.Mathematics;
using VL.Core.CompilerServices;
using VL.Lib.Mathematics;

namespace _CoreLibBasics_._3D.Ray
{
    using Ray = Stride.Core.Mathematics.Ray;
    using Vector3 = Stride.Core.Mathematics.Vector3;

    public static class _Operations_
    {
        public static void NE(
                  Ray Input_In,
                  Ray Input_2_In,
                  out bool Result_Out) 
            => Result_Out = Input_In != Input_2_In;
        public static void OperatorEquals(
                  Ray Input_In,
                  Ray Input_2_In,
                  out bool Result_Out) 
            => Result_Out = Input_In == Input_2_In;
        public static void Direction(
                  Ray Input_In,
                  out Vector3 Direction_Out) 
            => Direction_Out = Input_In.Direction;

        /// <summary>
        /// X and Y are a screen point within the viewport; together with the combined
        /// world-view-projection matrix they are passed unchanged to RayNodes.GetPickRay.
        /// </summary>
        public static void GetPickRay(int X_In, int Y_In, VL.Lib.Mathematics.ViewportF Viewport_In, Matrix World_View_Projection_In, out Stride.Core.Mathematics.Ray Result_Out) 
            => Result_Out = RayNodes.GetPickRay(X_In, Y_In, Viewport_In, World_View_Projection_In);

        public static void Position(
                  Ray Input_In,
                  out Vector3 Position_Out) 
            => Position_Out = Input_In.Position;
        public static void Ray_Join(
                  Vector3 Position_In,
                  Vector3 Direction_In,
                  out Ray Output_Out) 
            => Output_Out = new Stride.Core.Mathematics.Ray(Position_In, Direction_In);
        /// <summary>
        /// Returns Position + Direction * Distance. Direction is not normalized here, so Distance
        /// is measured in multiples of the direction's length: position (0, 0, 0), direction (0, 0,
        /// 2) and distance 1 give (0, 0, 2).
        /// </summary>
        public static void Sample(
                  Ray Input_In,
                  [SerializedDefaultValue("1")] float Distance_In,
                  out Vector3 Output_Out)
        {
            var position = Input_In.Position;
            Input_In.Direction.Scale(out var scaled, Distance_In);
            Vector3.Add(ref position, ref scaled, out Output_Out);
        }

        /// <summary>
        /// The normal is normalized first because reflecting d as d - 2(d·n)n is a true mirror
        /// image only for a unit n. The ray direction is left as it is, so its length carries into
        /// the reflected ray. Example: direction (1, -1, 0) with normal (0, 2, 0) gives the normal
        /// (0, 1, 0) and the reflected direction (1, 1, 0), starting at the sampled point.
        /// </summary>
        public static void Reflect(
                  Ray Ray_In,
                  [SerializedDefaultValue("1")] float Distance_In,
                  Vector3 Normal_In,
                  out Ray Reflected_Ray_Out,
                  out Vector3 Position_Out)
        {
            var direction = Ray_In.Direction;
            Vector3.Normalize(Normal_In, out var normal);
            Vector3.Reflect(direction, normal, out var reflected);
            Sample(Ray_In, Distance_In, out Position_Out);
            Reflected_Ray_Out = new Stride.Core.Mathematics.Ray(Position_Out, reflected);
        }
    }
}
