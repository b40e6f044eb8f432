// Stand-in for VL.Lib.Reactive's Channel and IChannel (outside runtime, written from the callers): a value that widgets
// read and write and that others can observe and push into.
using System;
using System.Reactive.Subjects;

namespace VL.Lib.Reactive
{
    public interface IChannel
    {
    }

    public interface IChannel<T> : IChannel, IObservable<T>, IObserver<T>
    {
        T Value { get; set; }
    }

    public abstract class Channel : IChannel
    {
    }

    /// <summary>Holds the latest value; setting a value pushes it to the subscribers.</summary>
    public class Channel<T> : Channel, IChannel<T>
    {
        readonly BehaviorSubject<T> subject;

        public Channel(T value)
        {
            subject = new BehaviorSubject<T>(value);
        }

        public T Value
        {
            get => subject.Value;
            set => subject.OnNext(value);
        }

        public IDisposable Subscribe(IObserver<T> observer) => subject.Subscribe(observer);

        public void OnNext(T value) => Value = value;

        public void OnError(Exception error) { }

        public void OnCompleted() { }
    }
}
