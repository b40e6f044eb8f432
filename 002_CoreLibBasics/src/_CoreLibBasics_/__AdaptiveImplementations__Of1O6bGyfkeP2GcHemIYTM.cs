using _CoreLibBasics_.Math.Adaptive;

namespace _CoreLibBasics_
{
    /// <summary>
    /// The adaptive operations the generic nodes of this document ask for, one interface per type used.
    /// </summary>
    public struct __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM : IAdaptiveOperatorLess<float>
    {
        public void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out) => Result_Out = Input_In < Input_2_In;
    }
}
