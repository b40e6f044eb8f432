using VL.Core;

namespace _CoreLibBasics_._3D.Transform
{
    using Vector3 = global::Stride.Core.Mathematics.Vector3;

    /// <summary>
    /// 3D transformations appended to an input matrix (row vectors: the input's transformation comes
    /// first).
    /// </summary>
    [Element(Name = "_Operations_")]
    public static class _Operations_
    {
        public static void Scale(Stride.Core.Mathematics.Matrix Input_In, Vector3 Scaling_In, ref Stride.Core.Mathematics.Matrix Output_Out)
        {
            var scaling = new Stride.Core.Mathematics.Matrix(Scaling_In.X, 0, 0, 0, 0, Scaling_In.Y, 0, 0, 0, 0, Scaling_In.Z, 0, 0, 0, 0, 1);
            Stride.Core.Mathematics.Matrix.Multiply(ref Input_In, ref scaling, out Output_Out);
        }

        public static void Translate(Stride.Core.Mathematics.Matrix Input_In, Vector3 Translation_In, ref Stride.Core.Mathematics.Matrix Output_Out)
        {
            var translation = new Stride.Core.Mathematics.Matrix(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, Translation_In.X, Translation_In.Y, Translation_In.Z, 1);
            Stride.Core.Mathematics.Matrix.Multiply(ref Input_In, ref translation, out Output_Out);
        }
    }
}
