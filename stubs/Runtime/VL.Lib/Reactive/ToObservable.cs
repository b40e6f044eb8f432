// Stand-in for VL.Lib.Reactive's ToObservable (outside runtime, written from the callers): pushes a value into an observable on the frames it is told to.
using System;
using System.Reactive.Subjects;

namespace VL.Lib.Reactive
{
    public class ToObservable<T> : IDisposable
    {
        readonly Subject<T> subject = new Subject<T>();

        /// <summary>The same observable on every frame; subscribers get the values sent after they subscribed.</summary>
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
