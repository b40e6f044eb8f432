using VL.Core;
using System;

namespace _CoreLibBasics_.Animation.FrameBased
{
    /// <summary>
    /// An integer counter in [Minimum, Maximum] that moves by Increment on Up and Down and goes to Default on Reset.
    /// Past an end it wraps around to the other end.
    /// GetValue also tells whether the last step went past the upper or the lower end.
    /// </summary>
    [VL.Core.Element(Name = "CounterWrap")]
    public class CounterWrap_NQShHNCKkBNN1Rg1qdHOVT : VL.Core.VLObject, IDisposable
    {
        int __value__;
        int __increment__ = 1;
        int __default__;
        int __minimum__;
        int __maximum__ = 15;
        bool __overflow__;
        bool __underflow__;

        CounterWrap_NQShHNCKkBNN1Rg1qdHOVT(NodeContext Node_Context) : base(Node_Context, NewIdentity()) { }

        CounterWrap_NQShHNCKkBNN1Rg1qdHOVT(CounterWrap_NQShHNCKkBNN1Rg1qdHOVT other) : base(other)
        {
            __value__ = other.__value__;
            __increment__ = other.__increment__;
            __default__ = other.__default__;
            __minimum__ = other.__minimum__;
            __maximum__ = other.__maximum__;
            __overflow__ = other.__overflow__;
            __underflow__ = other.__underflow__;
        }

        public static CounterWrap_NQShHNCKkBNN1Rg1qdHOVT Create(NodeContext Node_Context) => new CounterWrap_NQShHNCKkBNN1Rg1qdHOVT(Node_Context);

        public static CounterWrap_NQShHNCKkBNN1Rg1qdHOVT CreateDefault() => new CounterWrap_NQShHNCKkBNN1Rg1qdHOVT(NodeContext.Default);

        CounterWrap_NQShHNCKkBNN1Rg1qdHOVT Mutable() => __GetContext__().IsImmutable ? new CounterWrap_NQShHNCKkBNN1Rg1qdHOVT(this) : this;

        /// <summary>Takes the step size, the default and the range for the following operations.</summary>
        public CounterWrap_NQShHNCKkBNN1Rg1qdHOVT Update(int Increment_In, int Default_In, int Minimum_In, int Maximum_In)
        {
            var result = Mutable();
            result.__increment__ = Increment_In;
            result.__default__ = Default_In;
            result.__minimum__ = global::System.Math.Min(Minimum_In, Maximum_In);
            result.__maximum__ = global::System.Math.Max(Minimum_In, Maximum_In);
            result.__overflow__ = false;
            result.__underflow__ = false;
            return result;
        }

        public CounterWrap_NQShHNCKkBNN1Rg1qdHOVT Up() => Step(__increment__);

        public CounterWrap_NQShHNCKkBNN1Rg1qdHOVT Down() => Step(-__increment__);

        public CounterWrap_NQShHNCKkBNN1Rg1qdHOVT Reset()
        {
            var result = Mutable();
            result.__value__ = __default__;
            return result;
        }

        public CounterWrap_NQShHNCKkBNN1Rg1qdHOVT GetValue(out int Value_Out, out bool Overflow_Out, out bool Underflow_Out)
        {
            Value_Out = __value__;
            Overflow_Out = __overflow__;
            Underflow_Out = __underflow__;
            return this;
        }

        CounterWrap_NQShHNCKkBNN1Rg1qdHOVT Step(int delta)
        {
            var result = Mutable();
            var next = (long)__value__ + delta;
            result.__overflow__ |= next > __maximum__;
            result.__underflow__ |= next < __minimum__;
            long size = (long)__maximum__ - __minimum__ + 1;
            result.__value__ = (int)(__minimum__ + (((next - __minimum__) % size) + size) % size);
            return result;
        }

        public void Dispose() { }
    }
}
