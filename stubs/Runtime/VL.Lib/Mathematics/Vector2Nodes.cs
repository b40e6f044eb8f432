// Stand-in for VL.Lib.Mathematics.Vector2Nodes (outside runtime, written from the callers): Vector2 operations with ref inputs and out results.
using Stride.Core.Mathematics;

namespace VL.Lib.Mathematics
{
    public static class Vector2Nodes
    {
        public static void Scale(ref Vector2 input, out Vector2 output, float scalar = 1f) => output = new Vector2(input.X * scalar, input.Y * scalar);
    }
}
