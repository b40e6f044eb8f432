using VL.Core;
using System;
using VL.Lib.Animation;

namespace _CoreLibBasics_.Control
{
    /// <summary>
    /// Q turns true when Set is true and stays true for Time seconds of the clock. With Retriggerable a Set while Q is
    /// true starts the time again; without, it is ignored. Reset turns Q off at once.
    /// </summary>
    [VL.Core.Element(Name = "MonoFlop")]
    public class MonoFlop_GeOV3KtNF5BPYMkYFPPAst : VL.Core.VLObject, IDisposable
    {
        IClock __clock__;
        double __start__ = double.NaN;

        MonoFlop_GeOV3KtNF5BPYMkYFPPAst(NodeContext Node_Context, IClock clock) : base(Node_Context, NewIdentity()) { __clock__ = clock ?? Clocks.ProcessClock; }
        MonoFlop_GeOV3KtNF5BPYMkYFPPAst(MonoFlop_GeOV3KtNF5BPYMkYFPPAst other) : base(other) { __clock__ = other.__clock__; __start__ = other.__start__; }

        public static MonoFlop_GeOV3KtNF5BPYMkYFPPAst Create(NodeContext Node_Context, IClock Clock_In) => new MonoFlop_GeOV3KtNF5BPYMkYFPPAst(Node_Context, Clock_In);

        public static MonoFlop_GeOV3KtNF5BPYMkYFPPAst CreateDefault() => new MonoFlop_GeOV3KtNF5BPYMkYFPPAst(NodeContext.Default, Clocks.ProcessClock);

        public MonoFlop_GeOV3KtNF5BPYMkYFPPAst Update(bool Set_In, float Time_In, bool Retriggerable_In, bool Reset_In, out bool Q_Out, out bool Inverse_Q_Out)
        {
            var now = __clock__.Time.Seconds;
            var start = __start__;
            var running = !double.IsNaN(start) && now - start < Time_In;
            if (Set_In && (!running || Retriggerable_In))
                start = now;
            if (Reset_In)
                start = double.NaN;
            Q_Out = !double.IsNaN(start) && now - start < Time_In;
            if (!Q_Out)
                start = double.NaN;
            Inverse_Q_Out = !Q_Out;
            if (start.Equals(__start__))
                return this;
            var result = __GetContext__().IsImmutable ? new MonoFlop_GeOV3KtNF5BPYMkYFPPAst(this) : this;
            result.__start__ = start;
            return result;
        }

        public void Dispose() { }
    }
}
