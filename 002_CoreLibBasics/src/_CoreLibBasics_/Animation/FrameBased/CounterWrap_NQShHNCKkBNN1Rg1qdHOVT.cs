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
    public class CounterWrap_NQShHNCKkBNN1Rg1qdHOVT : FrameCounter<CounterWrap_NQShHNCKkBNN1Rg1qdHOVT>
    {
        CounterWrap_NQShHNCKkBNN1Rg1qdHOVT(NodeContext Node_Context) : base(Node_Context) { }

        CounterWrap_NQShHNCKkBNN1Rg1qdHOVT(CounterWrap_NQShHNCKkBNN1Rg1qdHOVT other) : base(other) { }

        public static CounterWrap_NQShHNCKkBNN1Rg1qdHOVT Create(NodeContext Node_Context) => new CounterWrap_NQShHNCKkBNN1Rg1qdHOVT(Node_Context);

        public static CounterWrap_NQShHNCKkBNN1Rg1qdHOVT CreateDefault() => new CounterWrap_NQShHNCKkBNN1Rg1qdHOVT(NodeContext.Default);

        protected override CounterWrap_NQShHNCKkBNN1Rg1qdHOVT Copy() => new CounterWrap_NQShHNCKkBNN1Rg1qdHOVT(this);

        protected override int Limit(long next)
        {
            long size = (long)__maximum__ - __minimum__ + 1;
            return (int)(__minimum__ + (((next - __minimum__) % size) + size) % size);
        }
    }
}
