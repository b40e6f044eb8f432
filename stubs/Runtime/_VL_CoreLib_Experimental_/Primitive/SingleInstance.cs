// Stand-in for the generated SingleInstance operation of VL.CoreLib (namespace _VL_CoreLib_Experimental_, outside runtime, written from the callers): one shared instance per type for the process.
using System;
using System.Collections.Generic;
using VL.Lib.Experimental;

namespace _VL_CoreLib_Experimental_.Primitive.Experimental
{
    public static class _Operations_
    {
        static readonly object gate = new object();
        static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

        /// <summary>
        /// Gives the instance of T shared by all callers, made by Create_In on first use. Invalidate
        /// drops the shared one (disposing it when Behavior_On_Stop_In says so) and makes a new one.
        /// </summary>
        public static void SingleInstance<T>(bool Invalidate_In, Func<T> Create_In, SingleInstanceBehaviorOnStop Behavior_On_Stop_In, out T Output_Out)
        {
            lock (gate)
            {
                if (Invalidate_In && instances.TryGetValue(typeof(T), out var old))
                {
                    instances.Remove(typeof(T));
                    if (Behavior_On_Stop_In == SingleInstanceBehaviorOnStop.Dispose)
                        (old as IDisposable)?.Dispose();
                }
                if (!instances.TryGetValue(typeof(T), out var instance))
                    instances[typeof(T)] = instance = Create_In();
                Output_Out = (T)instance;
            }
        }
    }
}
