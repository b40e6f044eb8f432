// Stand-in for the generated _VL_Reactive_ Sampler operations (VL.Reactive library; outside runtime, written from the callers).
using System;
using VL.Lib.Collections;

namespace _VL_Reactive_.Reactive.Sampler
{
    public static class _Operations_
    {
        public static VL.Lib.Reactive.Sampler<T> CreateDefault_H<T>() => new VL.Lib.Reactive.Sampler<T>();

        /// <summary>The values pushed since the last call; Changed is true when there was at least one.</summary>
        public static void Sample_H<T>(VL.Lib.Reactive.Sampler<T> Input, IObservable<T> Observable, out VL.Lib.Reactive.Sampler<T> Output, out Spread<T> Values, out bool Changed)
        {
            Output = Input ?? new VL.Lib.Reactive.Sampler<T>();
            Values = Output.Sample(Observable, out Changed);
        }
    }
}
