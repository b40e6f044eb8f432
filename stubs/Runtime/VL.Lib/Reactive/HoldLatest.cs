// Stand-in for VL.Lib.Reactive's HoldLatest (outside runtime, written from the callers): keeps the latest value an observable pushed, for reading once per frame.
using System;

namespace VL.Lib.Reactive
{
    public class HoldLatest<T> : IDisposable
    {
        readonly object gate = new object();
        readonly T initial;
        IObservable<T> source;
        IDisposable subscription;
        T value;
        bool received;

        public HoldLatest(T initial)
        {
            this.initial = initial;
            value = initial;
        }

        /// <summary>Subscribes to <paramref name="source"/> when it is a new instance; reset subscribes again and goes back to the initial value. Errors are ignored here.</summary>
        public HoldLatest<T> Update(IObservable<T> source, bool reset)
        {
            if (reset)
                lock (gate)
                {
                    value = initial;
                    received = false;
                }
            if (reset || !ReferenceEquals(source, this.source))
            {
                subscription?.Dispose();
                this.source = source;
                // Errors are left to the nodes that watch for them (HoldLatestError).
                subscription = source?.Subscribe(OnNext, _ => { });
            }
            return this;
        }

        void OnNext(T v)
        {
            lock (gate)
            {
                value = v;
                received = true;
            }
        }

        /// <summary>The latest value, and whether a value arrived since the last call.</summary>
        public T GetData(out bool onData)
        {
            lock (gate)
            {
                onData = received;
                received = false;
                return value;
            }
        }

        public void Dispose()
        {
            subscription?.Dispose();
            subscription = null;
            source = null;
        }
    }
}
