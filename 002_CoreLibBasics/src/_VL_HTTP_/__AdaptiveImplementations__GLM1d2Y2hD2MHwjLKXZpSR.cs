using _CoreLibBasics_.Primitive.Advanced.Adaptive;

namespace _VL_HTTP_
{
    /// <summary>
    /// The adaptive operations the generic nodes of this document ask for, one interface per type used.
    /// </summary>
    public struct __AdaptiveImplementations__GLM1d2Y2hD2MHwjLKXZpSR : IAdaptiveCreateDefault<System.Reactive.Unit>
    {
        public void CreateDefault(out System.Reactive.Unit Output_Out) => Output_Out = System.Reactive.Unit.Default;
    }
}
