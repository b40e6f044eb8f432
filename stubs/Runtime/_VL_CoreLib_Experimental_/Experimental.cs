// Stand-in for the generated _VL_CoreLib_Experimental_ operations (VL.CoreLib experimental library; outside runtime, written from the callers).
using System;
using System.Collections.Generic;
using VL.Core;

namespace _VL_CoreLib_Experimental_.Control.Experimental
{
    public static class _Operations_
    {
        /// <summary>Runs Try; if it throws, Catch makes the state from the exception. Finally turns the state into the result.</summary>
        public static void TryCatchFinally_Stateless<TState, TOut>(Func<TState> Try_In, Func<Exception, TState> Catch_In, Func<TState, TOut> Finally_In, out TOut Output_Out)
        {
            TState state;
            try
            {
                state = Try_In();
            }
            catch (Exception e)
            {
                state = Catch_In(e);
            }
            Output_Out = Finally_In(state);
        }
    }
}

namespace _VL_CoreLib_Experimental_.Primitive.Experimental
{
    public static class _Operations_
    {
        static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

        /// <summary>One instance of T for the whole process, made by Create on first use (and again after Invalidate).</summary>
        public static void SingleInstance<T>(bool Invalidate_In, Func<T> Create_In, VL.Lib.Experimental.SingleInstanceBehaviorOnStop Behavior_On_Stop_In, out T Output_Out)
        {
            lock (instances)
            {
                if (Invalidate_In && instances.TryGetValue(typeof(T), out var old))
                {
                    instances.Remove(typeof(T));
                    if (Behavior_On_Stop_In == VL.Lib.Experimental.SingleInstanceBehaviorOnStop.Dispose)
                        (old as IDisposable)?.Dispose();
                }
                if (!instances.TryGetValue(typeof(T), out var instance))
                    instances[typeof(T)] = instance = Create_In();
                Output_Out = (T)instance;
            }
        }
    }
}
