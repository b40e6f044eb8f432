using _CoreLibBasics_.Math.Adaptive;

namespace _VL_Animation_
{
    /// <summary>
    /// The adaptive operations the generic nodes of this document ask for, one interface per type used.
    /// </summary>
    public struct __AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14 : IAdaptiveOperatorLess<double>
    {
        public void OperatorLess(double Input_In, double Input_2_In, out bool Result_Out) => Result_Out = Input_In < Input_2_In;
    }
}
