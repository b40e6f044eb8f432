// Stand-in for _VL_Reactive_'s Task.Advanced operations (generated namespace no part declares, written from the callers).
using System;

namespace _VL_Reactive_.Reactive.Task.Advanced
{
    public static class _Operations_
    {
        /// <summary>An observable that yields the task's result (or its error) once the task has run.</summary>
        public static void ToObservable<T>(global::System.Threading.Tasks.Task<T> Input_In, ref IObservable<T> Output_Out)
            => Output_Out = global::System.Reactive.Threading.Tasks.TaskObservableExtensions.ToObservable(Input_In);
    }
}
