using VL.Core;

namespace _CoreLibBasics_.Primitive.Int2
{
    /// <summary>
    /// Operations on integer pairs.
    /// </summary>
    public static class _Operations_
    {
        /// <summary>The vector's components rounded to the nearest integers.</summary>
        public static void Create(NodeContext Node_Context, Stride.Core.Mathematics.Vector2 Input_In, ref Stride.Core.Mathematics.Int2 Output_Out)
            => Output_Out = new Stride.Core.Mathematics.Int2((int)global::System.Math.Round(Input_In.X), (int)global::System.Math.Round(Input_In.Y));

        public static void Split(Stride.Core.Mathematics.Int2 Input_In, ref int X_Out, ref int Y_Out)
        {
            X_Out = Input_In.X;
            Y_Out = Input_In.Y;
        }
    }
}
