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
    public class CounterClamp_UmRvxWmFWbuNA95MLvVIEk : FrameCounter<CounterClamp_UmRvxWmFWbuNA95MLvVIEk>
    {
        CounterClamp_UmRvxWmFWbuNA95MLvVIEk(NodeContext Node_Context) : base(Node_Context) { }

        CounterClamp_UmRvxWmFWbuNA95MLvVIEk(CounterClamp_UmRvxWmFWbuNA95MLvVIEk other) : base(other) { }

        public static CounterClamp_UmRvxWmFWbuNA95MLvVIEk Create(NodeContext Node_Context) => new CounterClamp_UmRvxWmFWbuNA95MLvVIEk(Node_Context);

        public static CounterClamp_UmRvxWmFWbuNA95MLvVIEk CreateDefault() => new CounterClamp_UmRvxWmFWbuNA95MLvVIEk(NodeContext.Default);

        protected override CounterClamp_UmRvxWmFWbuNA95MLvVIEk Copy() => new CounterClamp_UmRvxWmFWbuNA95MLvVIEk(this);

        protected override int Limit(long next) => (int)global::System.Math.Max(__minimum__, global::System.Math.Min(__maximum__, next));
    }
}
