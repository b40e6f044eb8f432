// Stand-in for VL.Lib.Animation's clocks (outside runtime, written from the callers): IClock, IFrameClock, Time and the process clock.
using System.Diagnostics;

namespace VL.Lib.Animation
{
    /// <summary>A point in time in seconds.</summary>
    public struct Time
    {
        public Time(double seconds) { Seconds = seconds; }
        public double Seconds { get; }
        public static implicit operator Time(double seconds) => new Time(seconds);
        public override string ToString() => Seconds.ToString();
    }

    public interface IClock
    {
        Time Time { get; }
    }

    public interface IFrameClock : IClock
    {
        /// <summary>Seconds since the previous frame.</summary>
        double TimeDifference { get; }
    }

    public static class Clocks
    {
        static readonly Stopwatch stopwatch = Stopwatch.StartNew();

        /// <summary>Seconds since the process started using the clocks.</summary>
        public static Time CurrentTime => new Time(stopwatch.Elapsed.TotalSeconds);

        public static IClock ProcessClock { get; } = new ProcessClockImpl();

        sealed class ProcessClockImpl : IClock
        {
            public Time Time => CurrentTime;
        }
    }

    /// <summary>A frame clock over the process time: each read of TimeDifference starts a new frame.</summary>
    public sealed class ProcessFrameClock : IFrameClock
    {
        readonly object gate = new object();
        double lastFrame = double.NaN;

        public Time Time => Clocks.CurrentTime;

        public double TimeDifference
        {
            get
            {
                lock (gate)
                {
                    var now = Clocks.CurrentTime.Seconds;
                    var diff = double.IsNaN(lastFrame) ? 0 : now - lastFrame;
                    lastFrame = now;
                    return diff;
                }
            }
        }
    }
}
