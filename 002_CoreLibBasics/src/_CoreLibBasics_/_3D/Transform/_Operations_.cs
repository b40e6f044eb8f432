/*
 * Builds 3D scaling and translation matrices and multiplies them before the input, so each op's
 * own step acts on a point before the input's transformation does.
 */
using VL.Core;

namespace _CoreLibBasics_._3D.Transform
{
    using Vector3 = global::Stride.Core.Mathematics.Vector3;

    /// <summary>
    /// 3D transformations prepended to an input matrix (row vectors: each op's own transformation comes
    /// first, then the input's).
    /// </summary>
    [Element(Name = "_Operations_")]
    public static class _Operations_
    {
        public static void Scale(Stride.Core.Mathematics.Matrix Input_In, Vector3 Scaling_In, ref Stride.Core.Mathematics.Matrix Output_Out)
        {
            var scaling = new Stride.Core.Mathematics.Matrix(Scaling_In.X, 0, 0, 0, 0, Scaling_In.Y, 0, 0, 0, 0, Scaling_In.Z, 0, 0, 0, 0, 1);
            // Order matters here: with Input a translation by (1, 0, 0) and scaling 2, the point
            // (1, 0, 0) becomes (2, 0, 0) and then (3, 0, 0), whereas appending the scaling would
            // give (4, 0, 0).
            Stride.Core.Mathematics.Matrix.Multiply(ref scaling, ref Input_In, out Output_Out);
        }

        public static void Translate(Stride.Core.Mathematics.Matrix Input_In, Vector3 Translation_In, ref Stride.Core.Mathematics.Matrix Output_Out)
        {
            var translation = new Stride.Core.Mathematics.Matrix(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, Translation_In.X, Translation_In.Y, Translation_In.Z, 1);
            Stride.Core.Mathematics.Matrix.Multiply(ref translation, ref Input_In, out Output_Out);
        }
    }
}
