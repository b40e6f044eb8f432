// Stand-in for the generated _VL_Reactive_ node HoldLatestError (VL.Reactive library; outside runtime, written from the callers): keeps the error an observable ended with.
using System;
using VL.Core;

namespace _VL_Reactive_.Reactive
{
    /// <summary>Subscribes to an observable (again when a new instance arrives or with Reset) and holds the error it failed with.</summary>
    [VL.Core.Element(Name = "HoldLatestError")]
    public class HoldLatestError_NZSiSuCpMvdPCnpJ1Mpmkx<T> : VL.Core.VLObject, IDisposable
    {
        readonly object __gate__ = new object();
        readonly Exception __default__;
        object __source__;
        IDisposable __subscription__;
        Exception __error__;
        bool __hasError__;
        bool __new__;

        HoldLatestError_NZSiSuCpMvdPCnpJ1Mpmkx(NodeContext Node_Context, Exception defaultError) : base(Node_Context, NewIdentity())
        {
            __default__ = defaultError;
            __error__ = defaultError;
        }

        public static HoldLatestError_NZSiSuCpMvdPCnpJ1Mpmkx<T> Create<AdM>(NodeContext Node_Context, Exception Default_In) where AdM : struct
            => new HoldLatestError_NZSiSuCpMvdPCnpJ1Mpmkx<T>(Node_Context, Default_In);

        public static HoldLatestError_NZSiSuCpMvdPCnpJ1Mpmkx<T> CreateDefault() => new HoldLatestError_NZSiSuCpMvdPCnpJ1Mpmkx<T>(NodeContext.Default, null);

        /// <param name="Error_Out">the held error (the default before any)</param>
        /// <param name="On_Error_Out">true in the first Update after an error arrived</param>
        /// <param name="Has_Error_Out">true since an error arrived (until Reset or a new observable)</param>
        public HoldLatestError_NZSiSuCpMvdPCnpJ1Mpmkx<T> Update<TObservable>(TObservable Input_In, bool Reset_In, out Exception Error_Out, out bool On_Error_Out, out bool Has_Error_Out)
            where TObservable : IObservable<T>
        {
            if (Reset_In || !ReferenceEquals(Input_In, __source__))
            {
                __subscription__?.Dispose();
                lock (__gate__)
                {
                    __error__ = __default__;
                    __hasError__ = false;
                    __new__ = false;
                }
                __source__ = Input_In;
                __subscription__ = Input_In == null ? null : Input_In.Subscribe(_ => { }, e =>
                {
                    lock (__gate__)
                    {
                        __error__ = e;
                        __hasError__ = true;
                        __new__ = true;
                    }
                });
            }
            lock (__gate__)
            {
                Error_Out = __error__;
                Has_Error_Out = __hasError__;
                On_Error_Out = __new__;
                __new__ = false;
            }
            return this;
        }

        public void Dispose()
        {
            __subscription__?.Dispose();
            __subscription__ = null;
        }
    }
}
