// Stand-in for VL.Lib.Reactive's ForEach and ForEachKeep (outside runtime, written from the callers): run a per-value function with a kept state on each value an observable pushes.
using System;

namespace VL.Lib.Reactive
{
    /// <summary>
    /// Subscribes to the source given to Update (again when a new source instance or reset arrives).
    /// For every pushed value it runs update(state, value) on the pushing thread, keeps the new state
    /// and pushes the result on <see cref="Output"/>. The state is made by create() on the first value.
    /// </summary>
    public class ForEach<TState, TIn, TOut> : IDisposable
    {
        readonly object gate = new object();
        // A result pushed before Output has a subscriber (ImageLoadTask subscribes its HoldLatest
        // only after this already runs on a background thread) is handed to the next subscriber.
        readonly HandOverSubject<TOut> output = new HandOverSubject<TOut>();
        IObservable<TIn> source;
        IDisposable subscription;
        Func<TState> create;
        Func<TState, TIn, Tuple<TState, TOut>> update;
        TState state;
        bool hasState;

        public IObservable<TOut> Output => output;

        public ForEach<TState, TIn, TOut> Update(IObservable<TIn> source, bool reset, Func<TState> create, Func<TState, TIn, Tuple<TState, TOut>> update)
        {
            lock (gate)
            {
                this.create = create;
                this.update = update;
                if (reset)
                    ResetState();
            }
            if (reset || !ReferenceEquals(source, this.source))
            {
                subscription?.Dispose();
                this.source = source;
                subscription = source?.Subscribe(OnNext, output.OnError);
            }
            return this;
        }

        void OnNext(TIn value)
        {
            // Pushed under the same lock as the state, so results leave in the order of their states.
            lock (gate)
            {
                if (!hasState)
                {
                    state = create();
                    hasState = true;
                }
                var t = update(state, value);
                state = t.Item1;
                output.OnNext(t.Item2);
            }
        }

        void ResetState()
        {
            if (hasState)
                (state as IDisposable)?.Dispose();
            state = default;
            hasState = false;
        }

        public void Dispose()
        {
            subscription?.Dispose();
            subscription = null;
            source = null;
            lock (gate)
                ResetState();
        }
    }

    /// <summary>Like <see cref="ForEach{TState,TIn,TOut}"/>, but the update function also tells whether to push its result (keep).</summary>
    public class ForEachKeep<TState, TIn, TOut> : IDisposable
    {
        readonly ForEach<TState, TIn, Tuple<TOut, bool>> inner = new ForEach<TState, TIn, Tuple<TOut, bool>>();
        readonly IObservable<TOut> output;

        public ForEachKeep()
        {
            output = System.Reactive.Linq.Observable.Select(System.Reactive.Linq.Observable.Where(inner.Output, t => t.Item2), t => t.Item1);
        }

        public IObservable<TOut> Output => output;

        public ForEachKeep<TState, TIn, TOut> Update(IObservable<TIn> source, bool reset, Func<TState> create, Func<TState, TIn, Tuple<TState, TOut, bool>> update)
        {
            inner.Update(source, reset, create, (s, v) =>
            {
                var t = update(s, v);
                return Tuple.Create(t.Item1, Tuple.Create(t.Item2, t.Item3));
            });
            return this;
        }

        public void Dispose() => inner.Dispose();
    }
}
