using VL.Core;
using System;
using VL.Lib.Animation;

namespace _CoreLibBasics_.Control
{
    /// <summary>
    /// A ramp from 0 to 1 over Period seconds of the clock, repeating. Update advances it; GetValues gives the phase, whether
    /// a new cycle began in the last Update and the number of cycles. With Alternate every second cycle runs from 1 to 0.
    /// Reset starts the phase again at 0.
    /// </summary>
    [VL.Core.Element(Name = "LFO")]
    public class LFO_F48sA9CC7kzM1Y1LIpWRrD : VL.Core.VLObject, IDisposable
    {
        IClock __clock__;
        double __start__ = double.NaN;
        float __phase__;
        bool __onNewCycle__;
        int __cycles__;

        LFO_F48sA9CC7kzM1Y1LIpWRrD(NodeContext Node_Context, IClock clock) : base(Node_Context, NewIdentity()) { __clock__ = clock ?? Clocks.ProcessClock; }

        LFO_F48sA9CC7kzM1Y1LIpWRrD(LFO_F48sA9CC7kzM1Y1LIpWRrD other) : base(other)
        {
            __clock__ = other.__clock__;
            __start__ = other.__start__;
            __phase__ = other.__phase__;
            __onNewCycle__ = other.__onNewCycle__;
            __cycles__ = other.__cycles__;
        }

        public static LFO_F48sA9CC7kzM1Y1LIpWRrD Create(NodeContext Node_Context, IClock Clock_In) => new LFO_F48sA9CC7kzM1Y1LIpWRrD(Node_Context, Clock_In);

        public static LFO_F48sA9CC7kzM1Y1LIpWRrD CreateDefault() => new LFO_F48sA9CC7kzM1Y1LIpWRrD(NodeContext.Default, Clocks.ProcessClock);

        public LFO_F48sA9CC7kzM1Y1LIpWRrD Update(float Period_In, bool Alternate_In)
        {
            var result = __GetContext__().IsImmutable ? new LFO_F48sA9CC7kzM1Y1LIpWRrD(this) : this;
            var now = __clock__.Time.Seconds;
            if (double.IsNaN(result.__start__))
                result.__start__ = now;
            var cycles = Period_In > 0 ? (now - result.__start__) / Period_In : 0;
            var count = (int)global::System.Math.Floor(cycles);
            var phase = (float)(cycles - count);
            if (Alternate_In && (count & 1) == 1)
                phase = 1f - phase;
            result.__onNewCycle__ = count > result.__cycles__;
            result.__cycles__ = count;
            result.__phase__ = phase;
            return result;
        }

        public LFO_F48sA9CC7kzM1Y1LIpWRrD Reset()
        {
            var result = __GetContext__().IsImmutable ? new LFO_F48sA9CC7kzM1Y1LIpWRrD(this) : this;
            result.__start__ = __clock__.Time.Seconds;
            result.__phase__ = 0f;
            result.__cycles__ = 0;
            result.__onNewCycle__ = false;
            return result;
        }

        public LFO_F48sA9CC7kzM1Y1LIpWRrD GetValues(out float Phase_Out, out bool On_New_Cycle_Out, out int Cycles_Out)
        {
            Phase_Out = __phase__;
            On_New_Cycle_Out = __onNewCycle__;
            Cycles_Out = __cycles__;
            return this;
        }

        public void Dispose() { }
    }
}
