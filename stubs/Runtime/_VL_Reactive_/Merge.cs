// Stand-in for the generated _VL_Reactive_ Merge node (VL.Reactive library; outside runtime, written from the callers): one stream of the values both inputs push.
using System;
using VL.Core;

namespace _VL_Reactive_.Reactive
{
    public class Merge_LnnZZkStd9UPhJSxj0GRf7<T1, T, T2> : IDisposable
        where T1 : IObservable<T>
        where T2 : IObservable<T>
    {
        T1 input;
        T2 input2;
        IObservable<T> output = System.Reactive.Linq.Observable.Never<T>();

        public static Merge_LnnZZkStd9UPhJSxj0GRf7<T1, T, T2> Create<TAdaptive>(NodeContext Node_Context) where TAdaptive : struct
            => new Merge_LnnZZkStd9UPhJSxj0GRf7<T1, T, T2>();

        public static Merge_LnnZZkStd9UPhJSxj0GRf7<T1, T, T2> CreateDefault<TAdaptive>() where TAdaptive : struct
            => new Merge_LnnZZkStd9UPhJSxj0GRf7<T1, T, T2>();

        /// <summary>The merged stream is made again only when an input is another instance; Updated tells when.</summary>
        public Merge_LnnZZkStd9UPhJSxj0GRf7<T1, T, T2> Update<TAdaptive>(T1 Input_In, T2 Input_2_In, out IObservable<T> Output_Out, out bool Updated_Out) where TAdaptive : struct
        {
            Updated_Out = !ReferenceEquals(Input_In, input) || !ReferenceEquals(Input_2_In, input2);
            if (Updated_Out)
            {
                input = Input_In;
                input2 = Input_2_In;
                output = System.Reactive.Linq.Observable.Merge((IObservable<T>)Input_In ?? System.Reactive.Linq.Observable.Never<T>(), (IObservable<T>)Input_2_In ?? System.Reactive.Linq.Observable.Never<T>());
            }
            Output_Out = output;
            return this;
        }

        public void Dispose()
        {
        }
    }
}
