using VL.Core;
using System;

namespace _CoreLibBasics_.Animation.FrameBased
{
    /// <summary>
    /// An integer counter in [Minimum, Maximum] that moves by Increment on Up and Down and goes to Default on Reset.
    /// GetValue also tells whether the last step went past the upper or the lower end. The node decides with Limit
    /// where a step past an end lands (CounterClamp, CounterWrap).
    /// </summary>
    public abstract class FrameCounter<TSelf> : VL.Core.VLObject, IDisposable where TSelf : FrameCounter<TSelf>
    {
        int __value__;
        int __increment__ = 1;
        int __default__;
        protected int __minimum__;
        protected int __maximum__ = 15;
        bool __overflow__;
        bool __underflow__;

        protected FrameCounter(NodeContext Node_Context) : base(Node_Context, NewIdentity()) { }

        protected FrameCounter(FrameCounter<TSelf> other) : base(other)
        {
            __value__ = other.__value__;
            __increment__ = other.__increment__;
            __default__ = other.__default__;
            __minimum__ = other.__minimum__;
            __maximum__ = other.__maximum__;
            __overflow__ = other.__overflow__;
            __underflow__ = other.__underflow__;
        }

        protected abstract TSelf Copy();

        /// <summary>Where a step to <paramref name="next"/> lands in [Minimum, Maximum].</summary>
        protected abstract int Limit(long next);

        TSelf Mutable() => __GetContext__().IsImmutable ? Copy() : (TSelf)this;

        /// <summary>Takes the step size, the default and the range for the following operations.</summary>
        public TSelf Update(int Increment_In, int Default_In, int Minimum_In, int Maximum_In)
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

        public TSelf Up() => Step(__increment__);

        public TSelf Down() => Step(-__increment__);

        public TSelf Reset()
        {
            var result = Mutable();
            result.__value__ = __default__;
            return result;
        }

        public TSelf GetValue(out int Value_Out, out bool Overflow_Out, out bool Underflow_Out)
        {
            Value_Out = __value__;
            Overflow_Out = __overflow__;
            Underflow_Out = __underflow__;
            return (TSelf)this;
        }

        TSelf Step(int delta)
        {
            var result = Mutable();
            var next = (long)__value__ + delta;
            result.__overflow__ |= next > __maximum__;
            result.__underflow__ |= next < __minimum__;
            result.__value__ = Limit(next);
            return result;
        }

        public void Dispose() { }
    }
}
