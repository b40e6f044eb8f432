// Stand-in for the generated Try (1 Output) operations of VL.CoreLib (namespace _VL_CoreLib_Experimental_, outside runtime, written from the callers).
using System;
using VL.Core;
using VL.Lib.Control;

namespace _VL_CoreLib_Experimental_.Control.Try__1_Output.Obsolete.Experimental
{
    public static class _Operations_
    {
        public static void Create_H<TState>(NodeContext Node_Context, out TryStateful<TState> Output)
            => Output = new TryStateful<TState>();

        public static void Update_H<TState, TOutput>(TryStateful<TState> Input, Func<TState> Create, Func<TState, Tuple<TState, TOutput>> Update, TOutput Fallback, bool Reset,
            out TryStateful<TState> Output, out TOutput Result, out bool Success, out string Error)
            => Output = (Input ?? new TryStateful<TState>()).Update(Create, Update, Fallback, Reset, out Result, out Success, out Error);
    }
}
