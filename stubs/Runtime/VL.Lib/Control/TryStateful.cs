// Stand-in for VL.Lib.Control.TryStateful (outside runtime, written from the callers): runs a stateful step and catches what it throws.
using System;

namespace VL.Lib.Control
{
    public sealed class TryStateful<TState> : IDisposable
    {
        TState state;
        bool hasState;

        /// <summary>
        /// Runs update on the kept state (made by create on the first run or after reset). When it throws, the
        /// state stays as it was, result is the fallback and error the message.
        /// </summary>
        public TryStateful<TState> Update<TOut>(Func<TState> create, Func<TState, Tuple<TState, TOut>> update, TOut fallback, bool reset, out TOut result, out bool success, out string error)
        {
            try
            {
                if (reset || !hasState)
                {
                    if (hasState)
                        (state as IDisposable)?.Dispose();
                    state = create();
                    hasState = true;
                }
                var t = update(state);
                state = t.Item1;
                result = t.Item2;
                success = true;
                error = string.Empty;
            }
            catch (Exception e)
            {
                result = fallback;
                success = false;
                error = e.Message;
            }
            return this;
        }

        public void Dispose()
        {
            if (hasState)
                (state as IDisposable)?.Dispose();
            hasState = false;
            state = default;
        }
    }
}
