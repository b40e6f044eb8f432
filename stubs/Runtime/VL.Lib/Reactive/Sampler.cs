// Stand-in for VL.Lib.Reactive's Sampler (outside runtime, written from the callers): gathers what an observable pushed between two frames.
using System;
using System.Collections.Generic;
using VL.Lib.Collections;

namespace VL.Lib.Reactive
{
    public class Sampler<T> : IDisposable
    {
        readonly object gate = new object();
        readonly List<T> pending = new List<T>();
        IObservable<T> source;
        IDisposable subscription;

        /// <summary>Subscribes to <paramref name="source"/> when it is a new instance and hands out the values that arrived since the last call.</summary>
        public Spread<T> Sample(IObservable<T> source, out bool changed)
        {
            if (!ReferenceEquals(source, this.source))
            {
                subscription?.Dispose();
                this.source = source;
                subscription = source?.Subscribe(OnNext);
            }
            lock (gate)
            {
                changed = pending.Count > 0;
                if (!changed)
                    return Spread<T>.Empty;
                var values = Spread<T>.From(pending);
                pending.Clear();
                return values;
            }
        }

        void OnNext(T value)
        {
            lock (gate)
                pending.Add(value);
        }

        public void Dispose()
        {
            subscription?.Dispose();
            subscription = null;
            source = null;
        }
    }
}
