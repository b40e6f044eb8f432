using VL.Lib.Animation;

namespace _CoreLibBasics_.Animation.IClock.Advanced
{
    public static class _Operations_
    {
        /// <summary>The clock of the process time (seconds since the clocks started).</summary>
        public static VL.Lib.Animation.IClock CreateDefault() => Clocks.ProcessClock;
    }
}

namespace _CoreLibBasics_.Animation.IFrameClock.Advanced
{
    public static class _Operations_
    {
        /// <summary>A new frame clock over the process time.</summary>
        public static VL.Lib.Animation.IFrameClock CreateDefault() => new ProcessFrameClock();
    }
}
