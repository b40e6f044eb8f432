using System;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;

namespace _CoreLibBasics_.Primitive.Delegates.Delegate__0_MG_1.Advanced
{
    public static class _Operations_
    {
        /// <summary>Calls the delegate and hands out what it returned.</summary>
        public static void Invoke<T>(Func<T> Input_In, out T Result_Out)
            => Result_Out = Input_In();

        /// <summary>A delegate that returns the adaptive default of T on every call.</summary>
        public static Func<T> CreateDefault<T, AdM>() where AdM : struct, IAdaptiveCreateDefault<T>
            => () =>
            {
                default(AdM).CreateDefault(out T value);
                return value;
            };
    }
}
