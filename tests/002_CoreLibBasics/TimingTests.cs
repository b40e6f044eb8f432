/*
 * Tests for time-based nodes and control nodes. Each time-based node reads a ManualClock, so every
 * Update sees an exact time set by the test. FloatAdaptive supplies the default-value and
 * interpolation operations the generic nodes need for float. The tests cover delay, linear delay,
 * throttle, edge, open and change detection, flip-flop, monoflop and the wrapping and clamping
 * counters.
 */
using VL.Core;
using VL.Lib.Animation;
using Xunit;
using _CoreLibBasics_.Control;
using _CoreLibBasics_.Animation.FrameBased;
using _CoreLibBasics_.Math.Adaptive;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _VL_Animation_.Animation;

namespace Tests.CoreLibBasics
{
    /// <summary>A clock the test moves by hand.</summary>
    sealed class ManualClock : IFrameClock
    {
        /// <summary>
        /// Now is the only state. Time is derived from it, and TimeDifference is always 0.
        /// </summary>
        public double Now;
        public Time Time => Now;
        public double TimeDifference => 0;
    }

    /// <summary>The adaptive operations the tests' generic nodes need for float.</summary>
    struct FloatAdaptive : IAdaptiveCreateDefault<float>, IAdaptiveCreateDefault<double>, IAdaptiveLerp<float>
    {
        public void CreateDefault(out float Output_Out) => Output_Out = 0;
        public void CreateDefault(out double Output_Out) => Output_Out = 0;
        /// <summary>
        /// Linear interpolation. For example, inputs 0 and 10 with scalar 0.5 give 0 + 10 * 0.5 =
        /// 5.
        /// </summary>
        public void Lerp(float Input_In, float Input_2_In, float Scalar_In, out float Output_Out) => Output_Out = Input_In + (Input_2_In - Input_In) * Scalar_In;
    }

    public class TimingTests
    {
        static readonly NodeContext Ctx = NodeContext.Default;

        [Fact]
        public void DelayHoldsEachValueForItsDuration()
        {
            var clock = new ManualClock();
            var delay = Delay_IdvSxYASvkgOhJLGiNGDdg<float, IClock>.Create<FloatAdaptive>(Ctx, clock);
            // Before any stored value is older than the delay, the output is FloatAdaptive's
            // default 0, and one entry is reported.
            delay = delay.Update(5, true, 1, 0, false, out var first, out var count);
            Assert.Equal(0, first);
            Assert.Equal(1, count);
            clock.Now = 0.5;
            delay = delay.Update(7, true, 1, 0, false, out var half, out _);
            Assert.Equal(0, half);
            // At 1.2, the 5 stored at time 0 is 1.2 s old, which is past the 1 passed to each
            // Update. The 7 stored at 0.5 is only 0.7 s old, so 5 comes out.
            clock.Now = 1.2;
            delay = delay.Update(0, false, 1, 0, false, out var later, out _);
            Assert.Equal(5, later);
            // At 1.6, the 7 is 1.1 s old and replaces the 5.
            clock.Now = 1.6;
            delay.Update(0, false, 1, 0, false, out var last, out _);
            Assert.Equal(7, last);
        }

        [Fact]
        public void LinearDelayInterpolatesBetweenSamples()
        {
            var clock = new ManualClock();
            var delay = Delay_Linear_PJK5DlkbAiFMqldihFJJpm<float, IClock>.Create<FloatAdaptive>(Ctx, clock);
            delay = delay.Update<FloatAdaptive>(0, true, 1, 0, false, out _, out _);
            clock.Now = 1;
            delay = delay.Update<FloatAdaptive>(10, true, 1, 0, false, out _, out _);
            clock.Now = 1.5;
            // The samples are 0 at time 0 and 10 at time 1. At 1.5, looking back 1 s lands at 0.5,
            // halfway between them, so the result is 5, checked to 3 decimals.
            delay.Update<FloatAdaptive>(10, false, 1, 0, false, out var between, out _);
            Assert.Equal(5, between, 3);
        }

        [Fact]
        public void ThrottlePassesTheFirstChangeAndHoldsLaterOnesUntilTheIntervalEnds()
        {
            var clock = new ManualClock();
            var throttle = Throttle_CIMuYtlg9G1O8cUcSTCGy2<float>.Create<FloatAdaptive>(Ctx, clock);
            // The first value passes at once. At time 1 the 2 is held back and 1 stays. At 2000
            // the interval has passed, so after 2 is seen, the next change, 3, passes directly.
            throttle = throttle.Update(1, 1000, out var a);
            Assert.Equal(1, a);
            clock.Now = 1;
            throttle = throttle.Update(2, 1000, out var b);
            Assert.Equal(1, b);
            clock.Now = 2000;
            throttle = throttle.Update(2, 1000, out _);
            throttle.Update(3, 1000, out var c);
            Assert.Equal(3, c);

            // A change held back is sampled one interval later on the node's clock.
            clock.Now = 0;
            // 1 passes at time 0 with interval 1. The 2 that arrives at 0.5 is held, and by 1.2 it
            // has been sampled.
            throttle = Throttle_CIMuYtlg9G1O8cUcSTCGy2<float>.Create<FloatAdaptive>(Ctx, clock).Update(1, 1, out _);
            clock.Now = 0.5;
            throttle = throttle.Update(2, 1, out _);
            clock.Now = 1.2;
            throttle.Update(2, 1, out var sampled);
            Assert.Equal(2, sampled);
        }

        [Fact]
        public void ControlNodes()
        {
            // The edge state starts false. Going to true gives up, staying true gives neither, and
            // going to false gives down.
            var edge = TogEdge_GJoUlOOEtqiM4g67HVecyr.Create(Ctx);
            edge.Update(true, out var up, out var down);
            Assert.True(up && !down);
            edge.Update(true, out up, out down);
            Assert.False(up || down);
            edge.Update(false, out up, out down);
            Assert.True(down && !up);

            // opened is true on the first Update only.
            var onOpen = OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.Create(Ctx);
            onOpen.Update(false, out var opened);
            Assert.True(opened);
            onOpen.Update(false, out opened);
            Assert.False(opened);

            var changed = Changed_A8JGbead2bxNdnPybiEqVS<float>.Create<FloatAdaptive>(Ctx, false);
            changed.Update(0, out var isChanged, out _);
            Assert.False(isChanged);
            changed.Update(3, out isChanged, out _);
            Assert.True(isChanged);

            // Set and Reset return the node, so calls chain. GetState is read after each one.
            var flipFlop = FlipFlop_CJjTkCTbntqL2s5d9CL0vC.Create(Ctx).Set();
            flipFlop.GetState(out var set);
            flipFlop.Reset().GetState(out var reset);
            Assert.True(set && !reset);
        }

        [Fact]
        public void MonoFlopRunsForItsTimeAndRetriggersOnlyWhenAsked()
        {
            var clock = new ManualClock();
            var mono = MonoFlop_GeOV3KtNF5BPYMkYFPPAst.Create(Ctx, clock);
            // Triggered at 0 with a time of 0.5, the output is on. Without retrigger, the trigger
            // at 0.4 does not extend the time, so by 0.6 the output is off.
            mono.Update(true, 0.5f, false, false, out var q, out var inverse);
            Assert.True(q && !inverse);
            clock.Now = 0.4;
            mono.Update(true, 0.5f, false, false, out q, out _);
            clock.Now = 0.6;
            mono.Update(false, 0.5f, false, false, out q, out inverse);
            Assert.True(!q && inverse);

            var retrigger = MonoFlop_GeOV3KtNF5BPYMkYFPPAst.Create(Ctx, clock);
            clock.Now = 0;
            // With retrigger, the trigger at 0.4 restarts the time. At 0.6 only 0.2 s have passed,
            // so the output is still on.
            retrigger.Update(true, 0.5f, true, false, out _, out _);
            clock.Now = 0.4;
            retrigger.Update(true, 0.5f, true, false, out _, out _);
            clock.Now = 0.6;
            retrigger.Update(false, 0.5f, true, false, out q, out _);
            Assert.True(q);
        }

        [Fact]
        public void FrameCountersWrapOrClamp()
        {
            // The expected values fit a step of 2 over 0 to 4: three steps reach 6, which wraps to
            // 1 and sets overflow, or clamps to 4.
            var wrap = CounterWrap_NQShHNCKkBNN1Rg1qdHOVT.Create(Ctx).Update(2, 0, 0, 4);
            wrap.Up().Up().Up().GetValue(out var wrapped, out var overflow, out _);
            Assert.Equal(1, wrapped);
            Assert.True(overflow);
            var clamp = CounterClamp_UmRvxWmFWbuNA95MLvVIEk.Create(Ctx).Update(2, 0, 0, 4);
            clamp.Up().Up().Up().GetValue(out var clamped, out _, out _);
            Assert.Equal(4, clamped);
        }
    }
}
