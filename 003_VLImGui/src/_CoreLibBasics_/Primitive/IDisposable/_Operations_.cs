namespace _CoreLibBasics_.Primitive.IDisposable
{
    public static class _Operations_
    {
        /// <summary>Disposes the instance when it is disposable; returns whether it was.</summary>
        public static void TryDispose_Instance(object Input, out bool Success)
        {
            var disposable = Input as global::System.IDisposable;
            Success = disposable != null;
            if (Success)
                disposable.Dispose();
        }
    }
}
