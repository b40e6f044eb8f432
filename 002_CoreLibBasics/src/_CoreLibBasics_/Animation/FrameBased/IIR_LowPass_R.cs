using VL.Core;
using System;

namespace _CoreLibBasics_.Animation.FrameBased
{
    /// <summary>
    /// A first order low pass over frames: each Update moves the output from its last value toward the input, keeping
    /// the Smoothing part of the old value (0 follows at once, near 1 follows slowly). Reset (and the first Update) jump to the input.
    /// </summary>
    [VL.Core.Element(Name = "IIR (LowPass)")]
    public class IIR_LowPass_R<T> : VL.Core.VLObject
    {
        T __value__;
        bool __hasValue__;

        IIR_LowPass_R(NodeContext Node_Context) : base(Node_Context, NewIdentity()) { }
        IIR_LowPass_R(IIR_LowPass_R<T> other) : base(other) { __value__ = other.__value__; __hasValue__ = other.__hasValue__; }

        public static IIR_LowPass_R<T> Create<AdM>(NodeContext Node_Context) where AdM : struct => new IIR_LowPass_R<T>(Node_Context);

        public static IIR_LowPass_R<T> CreateDefault<AdM>() where AdM : struct => new IIR_LowPass_R<T>(NodeContext.Default);

        public IIR_LowPass_R<T> Update<AdM>(T Value_In, float Smoothing_In, bool Reset_In, out T Output_Out) where AdM : struct
        {
            Output_Out = Reset_In || !__hasValue__ ? Value_In : Arithmetic.Lerp<T, AdM>(__value__, Value_In, 1f - Smoothing_In);
            var result = __GetContext__().IsImmutable ? new IIR_LowPass_R<T>(this) : this;
            result.__value__ = Output_Out;
            result.__hasValue__ = true;
            return result;
        }
    }
}
