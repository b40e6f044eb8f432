// Part of the VL.Lib.Reactive stand-ins ForEach and AsyncTask (outside runtime, written from the callers): the subject they push their results through.
using System;
using System.Reactive.Disposables;
using System.Reactive.Subjects;

namespace VL.Lib.Reactive
{
    /// <summary>
    /// Pushes results made on worker threads to its observers. The callers subscribe (HoldLatest) only after the
    /// work has started, so a result pushed while no observer is subscribed is kept (the latest one) and handed
    /// to the next observer as it subscribes. One lock orders the hand-over and the pushes: an observer never gets
    /// the kept result after a newer one, and a push never falls between two observers' subscriptions unseen.
    /// </summary>
    internal sealed class HandOverSubject<T> : IObservable<T>
    {
        readonly object gate = new object();
        readonly Subject<T> subject = new Subject<T>();
        int observers;
        bool hasPending;
        T pending;

        public IDisposable Subscribe(IObserver<T> observer)
        {
            lock (gate)
            {
                var subscription = subject.Subscribe(observer);
                observers++;
                if (hasPending)
                {
                    var value = pending;
                    hasPending = false;
                    pending = default;
                    observer.OnNext(value);
                }
                return Disposable.Create(() =>
                {
                    lock (gate)
                    {
                        subscription.Dispose();
                        observers--;
                    }
                });
            }
        }

        public void OnNext(T value)
        {
            lock (gate)
            {
                if (observers == 0)
                {
                    pending = value;
                    hasPending = true;
                    return;
                }
                subject.OnNext(value);
            }
        }

        public void OnError(Exception error)
        {
            lock (gate)
                subject.OnError(error);
        }
    }
}
