#pragma warning disable
using Stride.Core.Mathematics;
using VL.Lib.Mathematics;

namespace _CoreLibBasics_._3D.Vector4.Advanced
{
    using Vector4 = Stride.Core.Mathematics.Vector4;

    /// <summary>
    /// Type Vector4 related advanced operations node.
    /// </summary>
    [VL.Core.Element(TracingId = 109614u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// Creates a new 4-dimensional vector that contains CatmullRom interpolation of the specified vectors.
        /// </summary>
        /// <param name="Value_1_In">The first source vector.</param>
        /// <param name="Value_2_In">The second source vector.</param>
        /// <param name="Value_3_In">The third source vector.</param>
        /// <param name="Value_4_In">The fourth source vector.</param>
        /// <param name="Amount_In">Weighting factor.</param>
        /// <param name="Output_Out">The result of CatmullRom interpolating the specified vectors.</param>
        public static void CatmullRom(Vector4 Value_1_In, Vector4 Value_2_In, Vector4 Value_3_In, Vector4 Value_4_In, float Amount_In, out Vector4 Output_Out)
        {
            Vector4.CatmullRom(ref Value_1_In, ref Value_2_In, ref Value_3_In, ref Value_4_In, Amount_In, out Output_Out);
        }
        /// <summary>
        /// Splits a 4-Dimensional Vector into its 4-Components.
        /// </summary>
        /// <param name="Input_In">The input Vector.</param>
        /// <param name="Index_In">The index that gets returned.</param>
        /// <param name="Result_Out">The result of type Single.</param>
        public static void GetItem(Vector4 Input_In, int Index_In, out float Result_Out)
        {
            // The accepted range of Index and the result for an out-of-range index are decided by
            // Vector4Nodes.GetItem, not here.
            Result_Out = Vector4Nodes.GetItem(ref Input_In, Index_In);
        }
        /// <summary>
        /// Creates a new 4-dimensional vector that contains Hermite spline interpolation.
        /// </summary>
        /// <param name="Value_1_In">The first source vector.</param>
        /// <param name="Tangent_1_In">The source tangent vector of the first source vector.</param>
        /// <param name="Value_2_In">The second source vector.</param>
        /// <param name="Tangent_2_In">The source tangent vector of the second source vector.</param>
        /// <param name="Amount_In">The weight factor</param>
        /// <param name="Output_Out">The result of Hermite interpolation.</param>
        public static void Hermite(Vector4 Value_1_In, Vector4 Tangent_1_In, Vector4 Value_2_In, Vector4 Tangent_2_In, float Amount_In, out Vector4 Output_Out)
        {
            Vector4.Hermite(ref Value_1_In, ref Tangent_1_In, ref Value_2_In, ref Tangent_2_In, Amount_In, out Output_Out);
        }
        /// <summary>
        /// Returns a modified copy of a 4-Dimensional Vector given an index and a value.
        /// </summary>
        /// <param name="Input_In">The input Vector.</param>
        /// <param name="Index_In">The index at which to change the component.</param>
        /// <param name="Output_Out">The resulting new Vector.</param>
        public static void SetItem(Vector4 Input_In, float Value_In, int Index_In, out Vector4 Output_Out)
        {
            // Input is passed by value, so the caller's vector is left unchanged and only Output
            // carries the new component.
            Vector4Nodes.SetItem(ref Input_In, Value_In, Index_In, out Output_Out);
        }
        /// <summary>
        /// Returns the 4 Components of a 4-Dimensional Vector as an array.
        /// </summary>
        /// <param name="Input_In">The input Vector.</param>
        /// <param name="Result_Out">The resulting array of type Single.</param>
        public static void ToArray(Vector4 Input_In, out float[] Result_Out)
        {
            // Each call returns a new four-element array in X, Y, Z, W order.
            Result_Out = Input_In.ToArray();
        }
        /// <summary>
        /// Maps the Input from the From Range to the To Range.
        /// </summary>
        /// <param name="Input_In">The Input.</param>
        /// <param name="From_In">The From Range.</param>
        /// <param name="To_In">The To Range.</param>
        /// <param name="Output_Out">The Output within the Other Range.</param>
        public static void MapClamp_Range(Vector4 Input_In, Range<Vector4> From_In, Range<Vector4> To_In, out Vector4 Output_Out)
        {
            // Map in two steps: normalize Input against From into a 0..1 factor, clamp it, then
            // scale it into To.
            From_In.Split(out Vector4 lowF, out Vector4 highF);

            Vector4 temp, phase;
            // Input minus From's low is the offset into the source range; dividing by the source
            // span turns it into a fraction. For example, 5 in 0..10 gives 0.5.
            Vector4.Subtract(ref Input_In, ref lowF, out temp);
            Vector4.Subtract(ref highF, ref lowF, out phase);

            // Division is per component, so each axis is mapped on its own. A From range whose low
            // equals its high on some axis divides by zero there, and the float result is infinity
            // or NaN before the clamp.
            var hey = temp / phase;

            // Clamping the fraction keeps the output inside the To range even when Input lies
            // outside From, which is the difference from a plain map.
            _CoreLibBasics_._3D.Vector4._Operations_.Clamp_UnitRange(hey, out Vector4 facPos);

            To_In.Split(out Vector4 lowT, out Vector4 highT);
            // Scale by the target span and add its low. With a fraction of 0.5 and To of 100..200
            // this gives 100 + 0.5 * 100 = 150. When To's low is above its high, the output runs
            // backwards but still stays between the two ends.
            Vector4.Subtract(ref highT, ref lowT, out Vector4 shift);
            Vector4Nodes.Multiply(ref facPos, ref shift, out Vector4 mul);
            Vector4.Add(ref lowT, ref mul, out Vector4 re);
            Output_Out = re;
        }
        /// <summary>
        /// 4D simplex noise
        /// </summary>
        public static void Simplex(Vector4 Input_In, out float Result_Out)
        {
            Result_Out = SimplexNoise.Simplex(Input_In);
        }
        /// <summary>
        /// Splits a 4-Dimensional Vector into its 4-Components.
        /// </summary>
        /// <param name="Input_In">The input Vector.</param>
        /// <param name="Index_In">The index that gets returned.</param>
        /// <param name="Result_Out">The result of type Single.</param>
        public static void GetSlice(Vector4 Input_In, int Index_In, out float Result_Out)
        {
            // GetSlice follows a different rule from GetItem for the same index, as set by
            // Vector4Nodes. Check both before switching one for the other.
            Result_Out = Vector4Nodes.GetSlice(ref Input_In, Index_In);
        }
    }
}
#pragma warning restore
