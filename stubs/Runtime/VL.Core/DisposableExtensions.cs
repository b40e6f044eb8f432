// Stand-in for VL.Core's SafeDispose extension (outside runtime, written from the callers): value.SafeDispose() disposes like CompilationHelper.SafeDispose.
namespace VL.Core
{
    public static class DisposableExtensions
    {
        public static void SafeDispose(this object value) => CompilationHelper.SafeDispose(value);
    }
}
