// Stand-in for VL.Lib.Reactive's SafeScheduler (outside runtime, written from the callers): the scheduler of the current thread's synchronization context.
using System.Reactive.Concurrency;
using System.Threading;

namespace VL.Lib.Reactive
{
    public static class SafeScheduler
    {
        /// <summary>Schedules onto the synchronization context of the calling thread (the UI thread's message loop);
        /// without one, work runs right away on the thread that schedules it.</summary>
        public static IScheduler CurrentSynchronizationContext
            => SynchronizationContext.Current is SynchronizationContext context ? new SynchronizationContextScheduler(context) : (IScheduler)ImmediateScheduler.Instance;
    }
}
