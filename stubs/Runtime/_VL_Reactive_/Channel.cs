// Stand-in for the generated _VL_Reactive_ Channel operations (outside runtime, written from the callers).
namespace _VL_Reactive_.Reactive.Channel
{
    public static class _Operations_
    {
        /// <summary>The channel passed through and its current value (the default of T when there is no channel).</summary>
        public static void Value<T>(VL.Lib.Reactive.IChannel<T> Input, out VL.Lib.Reactive.IChannel<T> Output, out T Value)
        {
            Output = Input;
            Value = Input != null ? Input.Value : default(T);
        }
    }
}
