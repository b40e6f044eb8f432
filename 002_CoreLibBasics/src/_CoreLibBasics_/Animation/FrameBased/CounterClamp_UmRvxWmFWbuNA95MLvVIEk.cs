using VL.Core;
using System;

namespace _CoreLibBasics_.Animation.FrameBased
{
    /// <summary>
    /// An integer counter in [Minimum, Maximum] that moves by Increment on Up and Down and goes to Default on Reset.
    /// It stops at the ends.
    /// GetValue also tells whether the last step went past the upper or the lower end.
    /// </summary>
    [VL.Core.Element(Name = "CounterClamp")]
    public class CounterClamp_UmRvxWmFWbuNA95MLvVIEk : VL.Core.VLObject, IDisposable
    {
        int __value__;
        int __increment__ = 1;
        int __default__;
        int __minimum__;
        int __maximum__ = 15;
        bool __overflow__;
        bool __underflow__;

        CounterClamp_UmRvxWmFWbuNA95MLvVIEk(NodeContext Node_Context) : base(Node_Context, NewIdentity()) { }

        CounterClamp_UmRvxWmFWbuNA95MLvVIEk(CounterClamp_UmRvxWmFWbuNA95MLvVIEk other) : base(other)
        {
            __value__ = other.__value__;
            __increment__ = other.__increment__;
            __default__ = other.__default__;
            __minimum__ = other.__minimum__;
            __maximum__ = other.__maximum__;
            __overflow__ = other.__overflow__;
            __underflow__ = other.__underflow__;
        }

        public static CounterClamp_UmRvxWmFWbuNA95MLvVIEk Create(NodeContext Node_Context) => new CounterClamp_UmRvxWmFWbuNA95MLvVIEk(Node_Context);

        public static CounterClamp_UmRvxWmFWbuNA95MLvVIEk CreateDefault() => new CounterClamp_UmRvxWmFWbuNA95MLvVIEk(NodeContext.Default);

        CounterClamp_UmRvxWmFWbuNA95MLvVIEk Mutable() => __GetContext__().IsImmutable ? new CounterClamp_UmRvxWmFWbuNA95MLvVIEk(this) : this;

        /// <summary>Takes the step size, the default and the range for the following operations.</summary>
        public CounterClamp_UmRvxWmFWbuNA95MLvVIEk Update(int Increment_In, int Default_In, int Minimum_In, int Maximum_In)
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

        public CounterClamp_UmRvxWmFWbuNA95MLvVIEk Up() => Step(__increment__);

        public CounterClamp_UmRvxWmFWbuNA95MLvVIEk Down() => Step(-__increment__);

        public CounterClamp_UmRvxWmFWbuNA95MLvVIEk Reset()
        {
            var result = Mutable();
            result.__value__ = __default__;
            return result;
        }

        public CounterClamp_UmRvxWmFWbuNA95MLvVIEk GetValue(out int Value_Out, out bool Overflow_Out, out bool Underflow_Out)
        {
            Value_Out = __value__;
            Overflow_Out = __overflow__;
            Underflow_Out = __underflow__;
            return this;
        }

        CounterClamp_UmRvxWmFWbuNA95MLvVIEk Step(int delta)
        {
            var result = Mutable();
            var next = (long)__value__ + delta;
            result.__overflow__ |= next > __maximum__;
            result.__underflow__ |= next < __minimum__;
            result.__value__ = (int)global::System.Math.Max(__minimum__, global::System.Math.Min(__maximum__, next));
            return result;
        }

        public void Dispose() { }
    }
}
