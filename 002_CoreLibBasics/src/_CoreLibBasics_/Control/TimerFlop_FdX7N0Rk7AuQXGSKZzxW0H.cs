/*
 * Measures seconds on a clock since the last Set, storing only the start time. Each Update reads
 * the clock, applies Set and then Reset to a local start, and derives Q and Elapsed from that
 * start. The field is written only when the start changed, on a copy in an immutable context.
 */
using VL.Core;
using System;
using VL.Lib.Animation;

namespace _CoreLibBasics_.Control
{
    /// <summary>Set starts a timer: Q is true until Time seconds of the clock have passed; Elapsed tells the seconds since Set. Reset stops it.</summary>
    [VL.Core.Element(Name = "TimerFlop")]
    public class TimerFlop_FdX7N0Rk7AuQXGSKZzxW0H : VL.Core.VLObject, IDisposable
    {
        IClock __clock__;
        /// <summary>
        /// NaN marks an idle timer; while it holds, Elapsed is 0 and Q is false.
        /// </summary>
        double __start__ = double.NaN;

        /// <summary>
        /// A null clock falls back to the process clock.
        /// </summary>
        TimerFlop_FdX7N0Rk7AuQXGSKZzxW0H(NodeContext Node_Context, IClock clock) : base(Node_Context, NewIdentity()) { __clock__ = clock ?? Clocks.ProcessClock; }
        TimerFlop_FdX7N0Rk7AuQXGSKZzxW0H(TimerFlop_FdX7N0Rk7AuQXGSKZzxW0H other) : base(other) { __clock__ = other.__clock__; __start__ = other.__start__; }

        public static TimerFlop_FdX7N0Rk7AuQXGSKZzxW0H Create(NodeContext Node_Context, IClock Clock_In) => new TimerFlop_FdX7N0Rk7AuQXGSKZzxW0H(Node_Context, Clock_In);

        public static TimerFlop_FdX7N0Rk7AuQXGSKZzxW0H CreateDefault() => new TimerFlop_FdX7N0Rk7AuQXGSKZzxW0H(NodeContext.Default, Clocks.ProcessClock);

        public TimerFlop_FdX7N0Rk7AuQXGSKZzxW0H Update(bool Set_In, bool Reset_In, float Time_In, out bool Q_Out, out float Elapsed_Out)
        {
            var now = __clock__.Time.Seconds;
            var start = __start__;
            if (Set_In)
                start = now;
            // Reset is applied after Set, so both true in one call leaves the timer stopped.
            if (Reset_In)
                start = double.NaN;
            Elapsed_Out = double.IsNaN(start) ? 0f : (float)(now - start);
            // Example: Time 2 with the start at 10 s gives Elapsed 1.5 and Q true at 11.5 s, and
            // Elapsed 2 and Q false at 12 s. Elapsed keeps growing after Q falls.
            Q_Out = !double.IsNaN(start) && Elapsed_Out < Time_In;
            // Equals, unlike ==, treats NaN as equal to NaN, so an idle timer that stays idle
            // returns this without copying.
            if (start.Equals(__start__))
                return this;
            var result = __GetContext__().IsImmutable ? new TimerFlop_FdX7N0Rk7AuQXGSKZzxW0H(this) : this;
            result.__start__ = start;
            return result;
        }

        public void Dispose() { }
    }
}
