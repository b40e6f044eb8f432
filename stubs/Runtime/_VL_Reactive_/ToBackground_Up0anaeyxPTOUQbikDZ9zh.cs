// Stand-in for the generated _VL_Reactive_ node ToBackground (VL.Reactive library; outside runtime, written from the callers): moves the notifications of an observable to a background thread.
using System;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using VL.Core;

namespace _VL_Reactive_.Reactive
{
    /// <summary>Hands out the input observable with its notifications delivered on the task pool (made again only for a new input).</summary>
    [VL.Core.Element(Name = "ToBackground")]
    public class ToBackground_Up0anaeyxPTOUQbikDZ9zh<TObservable, T> : VL.Core.VLObject, IDisposable where TObservable : IObservable<T>
    {
        object __source__;
        IObservable<T> __output__ = System.Reactive.Linq.Observable.Never<T>();

        ToBackground_Up0anaeyxPTOUQbikDZ9zh(NodeContext Node_Context) : base(Node_Context, NewIdentity()) { }

        public static ToBackground_Up0anaeyxPTOUQbikDZ9zh<TObservable, T> Create<AdM>(NodeContext Node_Context) where AdM : struct
            => new ToBackground_Up0anaeyxPTOUQbikDZ9zh<TObservable, T>(Node_Context);

        public static ToBackground_Up0anaeyxPTOUQbikDZ9zh<TObservable, T> CreateDefault<AdM>() where AdM : struct
            => new ToBackground_Up0anaeyxPTOUQbikDZ9zh<TObservable, T>(NodeContext.Default);

        public ToBackground_Up0anaeyxPTOUQbikDZ9zh<TObservable, T> Update<AdM>(TObservable Input_In, out IObservable<T> Output_Out) where AdM : struct
        {
            if (!ReferenceEquals(Input_In, __source__))
            {
                __source__ = Input_In;
                __output__ = Input_In == null ? System.Reactive.Linq.Observable.Never<T>() : ((IObservable<T>)Input_In).ObserveOn(TaskPoolScheduler.Default);
            }
            Output_Out = __output__;
            return this;
        }

        public void Dispose() { }
    }
}
