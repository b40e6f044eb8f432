// Stand-in for VL.Lib.Reactive's ToObservable (outside runtime, written from the callers): pushes a value into an observable on the frames it is told to.
using System;
using System.Reactive.Subjects;

namespace VL.Lib.Reactive
{
    public class ToObservable<T> : IDisposable
    {
        // The last value sent is replayed to a late subscriber: ImageLoadTask sends its path before
        // the stages behind it subscribe.
        readonly ReplaySubject<T> subject = new ReplaySubject<T>(1);

        /// <summary>The same observable on every frame; a subscriber gets the last value sent before it subscribed and all later ones.</summary>
        public IObservable<T> Output => subject;

        public ToObservable<T> Update(T value, bool send)
        {
            if (send)
                subject.OnNext(value);
            return this;
        }

        public void Dispose() => subject.OnCompleted();
    }
}
