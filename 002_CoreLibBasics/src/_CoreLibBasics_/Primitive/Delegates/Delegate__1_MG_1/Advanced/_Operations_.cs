using System;
using VL.Core;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;

namespace _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced
{
    /// <summary>
    /// Operations on a one-argument function.
    /// </summary>
    [Element(Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// A function that ignores its argument and returns the result type's default (the adaptive
        /// default when the implementations provide one).
        /// </summary>
        public static Func<T, TResult> CreateDefault<T, TResult, TAdaptive>() where TAdaptive : struct
        {
            return _ =>
            {
                if (default(TAdaptive) is IAdaptiveCreateDefault<TResult> adaptive)
                {
                    adaptive.CreateDefault(out var value);
                    return value;
                }
                return default(TResult);
            };
        }

        /// <summary>
        /// Calls the function with the argument; a missing function gives the default result.
        /// </summary>
        public static void Invoke<T, TResult>(Func<T, TResult> Input_In, T Arg_In, out TResult Result_Out)
            => Result_Out = Input_In != null ? Input_In(Arg_In) : default(TResult);
    }
}
