using _CoreLibBasics_.Math.Adaptive;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using VL.Lib.Collections;

namespace _CoreLibBasics_
{
    /// <summary>
    /// The adaptive operations the generic nodes of this document ask for, one interface per type used.
    /// </summary>
    public struct __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM : IAdaptiveOperatorLess<float>
        , IAdaptiveCreateDefault<Spread<string>>
        , IAdaptiveCreateDefault<Spread<float>>
    {
        public void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out) => Result_Out = Input_In < Input_2_In;
        public void CreateDefault(out Spread<string> Output_Out) => Output_Out = Spread<string>.Empty;
        public void CreateDefault(out Spread<float> Output_Out) => Output_Out = Spread<float>.Empty;
    }
}
