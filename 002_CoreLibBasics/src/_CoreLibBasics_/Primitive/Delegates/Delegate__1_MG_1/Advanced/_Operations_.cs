using System;

namespace _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced
{
    public static class _Operations_
    {
        /// <summary>Calls the function with the argument.</summary>
        public static void Invoke<T1, TResult>(Func<T1, TResult> Input, T1 Arg, out TResult Result)
        {
            Result = Input(Arg);
        }
    }
}
