// Stand-in for the generated _VL_Reactive_ ToObservable operations (VL.Reactive library; outside runtime, written from the callers).
using System;
using VL.Core;

namespace _VL_Reactive_.Reactive.ToObservable
{
    public static class _Operations_
    {
        public static void Create_H<T>(NodeContext Node_Context, out VL.Lib.Reactive.ToObservable<T> Output)
            => Output = new VL.Lib.Reactive.ToObservable<T>();

        /// <summary>Pushes Value into Result when Send is true.</summary>
        public static void Update_H<T>(VL.Lib.Reactive.ToObservable<T> Input, T Value, bool Send, out VL.Lib.Reactive.ToObservable<T> Output, out IObservable<T> Result)
        {
            Output = (Input ?? new VL.Lib.Reactive.ToObservable<T>()).Update(Value, Send);
            Result = Output.Output;
        }
    }
}
