using VL.Core;
using System;

namespace _CoreLibBasics_.Control
{
    /// <summary>A bool that Set turns on and Reset turns off; it keeps its state in between.</summary>
    [VL.Core.Element(Name = "FlipFlop")]
    public class FlipFlop_CJjTkCTbntqL2s5d9CL0vC : VL.Core.VLObject, IDisposable
    {
        bool __state__;

        FlipFlop_CJjTkCTbntqL2s5d9CL0vC(NodeContext Node_Context) : base(Node_Context, NewIdentity()) { }
        FlipFlop_CJjTkCTbntqL2s5d9CL0vC(FlipFlop_CJjTkCTbntqL2s5d9CL0vC other) : base(other) { __state__ = other.__state__; }

        public static FlipFlop_CJjTkCTbntqL2s5d9CL0vC Create(NodeContext Node_Context) => new FlipFlop_CJjTkCTbntqL2s5d9CL0vC(Node_Context);

        public static FlipFlop_CJjTkCTbntqL2s5d9CL0vC CreateDefault() => new FlipFlop_CJjTkCTbntqL2s5d9CL0vC(NodeContext.Default);

        public FlipFlop_CJjTkCTbntqL2s5d9CL0vC Set() => With(true);

        public FlipFlop_CJjTkCTbntqL2s5d9CL0vC Reset() => With(false);

        public FlipFlop_CJjTkCTbntqL2s5d9CL0vC GetState(out bool State_Out)
        {
            State_Out = __state__;
            return this;
        }

        FlipFlop_CJjTkCTbntqL2s5d9CL0vC With(bool state)
        {
            if (state == __state__)
                return this;
            var result = __GetContext__().IsImmutable ? new FlipFlop_CJjTkCTbntqL2s5d9CL0vC(this) : this;
            result.__state__ = state;
            return result;
        }

        public void Dispose() { }
    }
}
