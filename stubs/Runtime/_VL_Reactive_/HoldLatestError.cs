// Stand-in for the generated HoldLatestError node of VL.Reactive (namespace _VL_Reactive_, outside runtime, written from the callers): keeps the latest error an observable ended with.
using System;
using VL.Core;

namespace _VL_Reactive_.Reactive
{
    public class HoldLatestError_NZSiSuCpMvdPCnpJ1Mpmkx<T> : VLObject, IDisposable
    {
        readonly object gate = new object();
        Exception defaultError;
        IObservable<T> source;
        IDisposable subscription;
        Exception error;
        bool hasError;
        bool newError;

        HoldLatestError_NZSiSuCpMvdPCnpJ1Mpmkx(NodeContext context, Exception defaultError) : base(context, NewIdentity())
        {
            this.defaultError = defaultError;
            error = defaultError;
        }

        public static HoldLatestError_NZSiSuCpMvdPCnpJ1Mpmkx<T> Create<AdM>(NodeContext Node_Context, Exception Default_Error_In) where AdM : struct
            => new HoldLatestError_NZSiSuCpMvdPCnpJ1Mpmkx<T>(Node_Context, Default_Error_In);

        public static HoldLatestError_NZSiSuCpMvdPCnpJ1Mpmkx<T> CreateDefault()
            => new HoldLatestError_NZSiSuCpMvdPCnpJ1Mpmkx<T>(NodeContext.Default, null);

        /// <summary>
        /// Subscribes to a new source (or again on reset, which also forgets the error). Error is the latest error (else the default),
        /// On Error tells that it came since the last update, Has Error that the current source ended with one.
        /// </summary>
        public HoldLatestError_NZSiSuCpMvdPCnpJ1Mpmkx<T> Update<TSource>(TSource Input_In, bool Reset_In, out Exception Error_Out, out bool On_Error_Out, out bool Has_Error_Out)
            where TSource : IObservable<T>
        {
            if (Reset_In || !ReferenceEquals(Input_In, source))
            {
                subscription?.Dispose();
                lock (gate)
                {
                    error = defaultError;
                    hasError = false;
                    newError = false;
                }
                source = Input_In;
                subscription = Input_In?.Subscribe(_ => { }, OnError);
            }
            lock (gate)
            {
                Error_Out = error;
                On_Error_Out = newError;
                Has_Error_Out = hasError;
                newError = false;
            }
            return this;
        }

        void OnError(Exception e)
        {
            lock (gate)
            {
                error = e;
                hasError = true;
                newError = true;
            }
        }

        public void Dispose()
        {
            subscription?.Dispose();
            subscription = null;
            source = null;
        }
    }
}
