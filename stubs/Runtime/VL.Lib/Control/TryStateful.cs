// Stand-in for VL.Lib.Control's TryStateful (outside runtime, written from the callers): runs a stateful region and turns an exception into a fallback result.
using System;
using VL.Core;

namespace VL.Lib.Control
{
    public class TryStateful<TState> : IDisposable
    {
        TState state;
        bool hasState;

        /// <summary>Creates the state on first use (or after a failure or reset), runs Update on it and keeps the new state.
        /// An exception from either delegate disposes the state, gives back the fallback, Success false and the error message.</summary>
        public TryStateful<TState> Update<TOutput>(Func<TState> create, Func<TState, Tuple<TState, TOutput>> update, TOutput fallback, bool reset,
            out TOutput result, out bool success, out string error)
        {
            if (reset)
                DropState();
            try
            {
                if (!hasState)
                {
                    state = create();
                    hasState = true;
                }
                var next = update(state);
                state = next.Item1;
                result = next.Item2;
                success = true;
                error = null;
            }
            catch (Exception e)
            {
                DropState();
                result = fallback;
                success = false;
                error = e.Message;
            }
            return this;
        }

        void DropState()
        {
            if (hasState)
                CompilationHelper.SafeDispose(state);
            state = default;
            hasState = false;
        }

        public void Dispose() => DropState();
    }
}
