// Stand-in for the generated _VL_Reactive_ operations (VL.Reactive library; outside runtime, written from the callers): thin wrappers over VL.Lib.Reactive and System.Reactive.
using System;
using System.Reactive;
using System.Reactive.Subjects;
using VL.Core;

namespace _VL_Reactive_.Reactive.ForEach
{
    public static class _Operations_
    {
        public static void Create_H<TState, TIn, TOut>(NodeContext Node_Context, out VL.Lib.Reactive.ForEach<TState, TIn, TOut> Output)
            => Output = new VL.Lib.Reactive.ForEach<TState, TIn, TOut>();

        public static void Update_H<TState, TIn, TOut>(VL.Lib.Reactive.ForEach<TState, TIn, TOut> Input, IObservable<TIn> Messages, bool Reset,
            Func<TState> Create, Func<TState, TIn, Tuple<TState, TOut>> Update,
            out VL.Lib.Reactive.ForEach<TState, TIn, TOut> Output, out IObservable<TOut> Result)
        {
            Output = (Input ?? new VL.Lib.Reactive.ForEach<TState, TIn, TOut>()).Update(Messages, Reset, Create, Update);
            Result = Output.Output;
        }
    }
}

namespace _VL_Reactive_.Reactive.ForEach_Keep
{
    public static class _Operations_
    {
        public static void Create_H<TState, TIn, TOut>(NodeContext Node_Context, ref VL.Lib.Reactive.ForEachKeep<TState, TIn, TOut> Output)
            => Output = new VL.Lib.Reactive.ForEachKeep<TState, TIn, TOut>();

        public static void Update_H<TState, TIn, TOut>(VL.Lib.Reactive.ForEachKeep<TState, TIn, TOut> Input, IObservable<TIn> Messages, bool Reset,
            Func<TState> Create, Func<TState, TIn, Tuple<TState, TOut, bool>> Update,
            ref VL.Lib.Reactive.ForEachKeep<TState, TIn, TOut> Output, ref IObservable<TOut> Result)
        {
            Output = (Input ?? new VL.Lib.Reactive.ForEachKeep<TState, TIn, TOut>()).Update(Messages, Reset, Create, Update);
            Result = Output.Output;
        }
    }
}

namespace _VL_Reactive_.Reactive.HoldLatest
{
    public static class _Operations_
    {
        public static void Create_H<T>(NodeContext Node_Context, T Initial_Result, out VL.Lib.Reactive.HoldLatest<T> Output)
            => Output = new VL.Lib.Reactive.HoldLatest<T>(Initial_Result);

        public static void Update_H<T>(VL.Lib.Reactive.HoldLatest<T> Input, IObservable<T> Async_Notifications, bool Reset, out VL.Lib.Reactive.HoldLatest<T> Output)
            => Output = (Input ?? new VL.Lib.Reactive.HoldLatest<T>(default)).Update(Async_Notifications, Reset);

        public static void GetData_H<T>(VL.Lib.Reactive.HoldLatest<T> Input, out VL.Lib.Reactive.HoldLatest<T> Output, out T Value, out bool On_Data)
        {
            Output = Input;
            if (Input is null)
            {
                Value = default;
                On_Data = false;
                return;
            }
            Value = Input.GetData(out On_Data);
        }
    }
}

namespace _VL_Reactive_.Reactive.Subjects.BehaviorSubject.Advanced
{
    public static class _Operations_
    {
        public static void Create<T>(NodeContext Node_Context, T Value, out BehaviorSubject<T> Output)
            => Output = new BehaviorSubject<T>(Value);

        public static void OnNext<T>(BehaviorSubject<T> Input, T Value, out BehaviorSubject<T> Output)
        {
            Input?.OnNext(Value);
            Output = Input;
        }
    }
}

namespace _VL_Reactive_.Reactive.Observable.Advanced
{
    public static class _Operations_
    {
        /// <summary>An observable that pushes nothing.</summary>
        public static IObservable<T> CreateDefault<T>() => System.Reactive.Linq.Observable.Never<T>();

        /// <summary>Hands the values on through the scheduler (e.g. onto the UI thread's message loop).</summary>
        public static void ObserveOn<T>(IObservable<T> Input, System.Reactive.Concurrency.IScheduler Scheduler, out IObservable<T> Output)
            => Output = System.Reactive.Linq.Observable.ObserveOn(Input, Scheduler);
    }
}

namespace _VL_Reactive_.Reactive.EventPattern.Advanced
{
    public static class _Operations_
    {
        public static void EventArgs<TSender, TEventArgs>(EventPattern<TSender, TEventArgs> Input, out TEventArgs Output)
            => Output = Input is null ? default : Input.EventArgs;
    }
}

namespace _VL_Reactive_.Reactive.AsyncTask
{
    public static class _Operations_
    {
        public static void Create_H<T>(NodeContext Node_Context, out VL.Lib.Reactive.AsyncTask<T> Output)
            => Output = new VL.Lib.Reactive.AsyncTask<T>();

        public static void Update_H<T, TState>(VL.Lib.Reactive.AsyncTask<T> Input, Func<TState> Create, Func<TState, System.Threading.CancellationToken, Tuple<TState, T>> Update, bool Start, bool Cancel,
            out VL.Lib.Reactive.AsyncTask<T> Output, out IObservable<T> Result, out bool In_Progress)
        {
            Output = (Input ?? new VL.Lib.Reactive.AsyncTask<T>()).Update(Create, Update, Start, Cancel);
            Result = Output.Results;
            In_Progress = Output.InProgress;
        }
    }
}
