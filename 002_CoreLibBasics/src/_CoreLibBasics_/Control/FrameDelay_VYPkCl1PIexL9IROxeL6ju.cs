using VL.Core;
using System;

namespace _CoreLibBasics_.Control
{
    /// <summary>Hands back in the next frame the value set in this one: GetValue returns what the last SetValue stored.</summary>
    [VL.Core.Element(Name = "FrameDelay")]
    public class FrameDelay_VYPkCl1PIexL9IROxeL6ju<T> : VL.Core.VLObject, IDisposable
    {
        T __value__;

        FrameDelay_VYPkCl1PIexL9IROxeL6ju(NodeContext Node_Context, T initial) : base(Node_Context, NewIdentity()) { __value__ = initial; }
        FrameDelay_VYPkCl1PIexL9IROxeL6ju(FrameDelay_VYPkCl1PIexL9IROxeL6ju<T> other) : base(other) { __value__ = other.__value__; }

        public static FrameDelay_VYPkCl1PIexL9IROxeL6ju<T> Create(NodeContext Node_Context, T Initial_Value_In) => new FrameDelay_VYPkCl1PIexL9IROxeL6ju<T>(Node_Context, Initial_Value_In);

        public static FrameDelay_VYPkCl1PIexL9IROxeL6ju<T> CreateDefault() => new FrameDelay_VYPkCl1PIexL9IROxeL6ju<T>(NodeContext.Default, default);

        public FrameDelay_VYPkCl1PIexL9IROxeL6ju<T> GetValue(out T Value_Out)
        {
            Value_Out = __value__;
            return this;
        }

        public FrameDelay_VYPkCl1PIexL9IROxeL6ju<T> SetValue(T Value_In)
        {
            var result = __GetContext__().IsImmutable ? new FrameDelay_VYPkCl1PIexL9IROxeL6ju<T>(this) : this;
            result.__value__ = Value_In;
            return result;
        }

        public void Dispose() { }
    }
}
