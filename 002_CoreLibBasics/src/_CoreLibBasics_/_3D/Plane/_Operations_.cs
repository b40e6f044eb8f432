/*
 * Static wrappers expose Stride's Plane struct as nodes that return through out parameters. They
 * build a plane from three points, from a point and a normal, from a normal and a distance, or
 * from four coefficients. They also read back the normal and D, and transform a plane by a
 * quaternion or a matrix. Each method forwards to a single Stride constructor, property or static
 * call, so there is no shared state and no call order to keep.
 */
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.Primitive;
using Stride.Core;
using Stride.Core.Mathematics;
using VL.Core.CompilerServices;
using VL.Lib.Mathematics;

namespace _CoreLibBasics_._3D.Plane
{
    using Vector3 = Stride.Core.Mathematics.Vector3;

    public static class _Operations_
    {
        /// <summary>
        /// Returns default(Plane), so the normal and D are all zero rather than describing any
        /// particular plane.
        /// </summary>
        [CreateDefault]
        public static Stride.Core.Mathematics.Plane CreateDefault() => default(Stride.Core.Mathematics.Plane);
        public static void D(
                  Stride.Core.Mathematics.Plane Input_In,
                  out float D_Out) 
            => D_Out = Input_In.D;
        /// <summary>
        /// Stride derives the normal from the three points, so their winding order decides which
        /// side the normal faces.
        /// </summary>
        public static void From3Points(
            Vector3 Point_1_In,
            Vector3 Point_2_In,
            Vector3 Point_3_In,
            out Stride.Core.Mathematics.Plane Output_Out) =>
            Output_Out = new Stride.Core.Mathematics.Plane(Point_1_In, Point_2_In, Point_3_In);
        public static void Normal(
                  Stride.Core.Mathematics.Plane Input_In,
                  out Vector3 Normal_Out) 
            => Normal_Out = Input_In.Normal;
        /// <summary>
        /// Two Vector3 arguments select Stride's (point, normal) constructor, which takes the first
        /// vector as a point on the plane and derives D from it and the normal.
        /// </summary>
        public static void Plane_Join_Position_Normal(
                  Vector3 Point_In,
                  Vector3 Normal_In,
                  out Stride.Core.Mathematics.Plane Output_Out) 
            => Output_Out = new Stride.Core.Mathematics.Plane(Point_In, Normal_In);
        /// <summary>
        /// A float as second argument selects the (normal, D) constructor instead, which stores D
        /// exactly as given.
        /// </summary>
        public static void Plane_Join_Vector(
                  Vector3 Normal_In,
                  float D_In,
                  out Stride.Core.Mathematics.Plane Output_Out) 
            => Output_Out = new Stride.Core.Mathematics.Plane(Normal_In, D_In);
        public static void Plane_Join(
                  float A_In,
                  float B_In,
                  float C_In,
                  float D_In,
                  out Stride.Core.Mathematics.Plane Output_Out) 
            => Output_Out = new Stride.Core.Mathematics.Plane(A_In, B_In, C_In, D_In);
        /// <summary>
        /// This method and Transform both call Plane.Transform; only the type of the second
        /// argument, Quaternion here and Matrix below, decides which overload runs.
        /// </summary>
        public static void Rotate_Quaternion(
                  Stride.Core.Mathematics.Plane Plane_In, 
                  Stride.Core.Mathematics.Quaternion Rotation_In,
                  out Stride.Core.Mathematics.Plane Output_Out)
            => Stride.Core.Mathematics.Plane.Transform(Plane_In, Rotation_In, out Output_Out);
        public static void Transform(
                  Stride.Core.Mathematics.Plane Plane_In, 
                  Stride.Core.Mathematics.Matrix Transformation_In, 
                  out Stride.Core.Mathematics.Plane Output_Out) 
            => Stride.Core.Mathematics.Plane.Transform(Plane_In, Transformation_In, out Output_Out);
    }
}
