using System;
using VL.Core;

namespace _CoreLibBasics_.Primitive.Nullable.Advanced
{
    /// <summary>
    /// Operations on nullable values.
    /// </summary>
    [Element(Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// A nullable holding the value.
        /// </summary>
        public static void Create<T>(NodeContext Node_Context, T Value_In, out T? Output_Out) where T : struct
            => Output_Out = Value_In;

        /// <summary>
        /// Applies the function to a present value; an empty nullable stays empty.
        /// </summary>
        public static void Do<T>(T? Input_In, Func<T, T> Function_In, out T? Output_Out) where T : struct
            => Output_Out = Input_In.HasValue ? Function_In(Input_In.Value) : (T?)null;

        /// <summary>
        /// The value when present, else the given default; the input passes through.
        /// </summary>
        public static void GetValueOrDefault<T>(T? Input_In, T Default_In, ref T? Output_Out, ref T Result_Out) where T : struct
        {
            Output_Out = Input_In;
            Result_Out = Input_In ?? Default_In;
        }
    }
}
