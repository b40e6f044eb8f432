// Stand-in for VL.Lib.Basics.Resources (outside runtime, written from the callers): providers that hand out handles to a resource; disposing a handle gives it back.
using System;

namespace VL.Lib.Basics.Resources
{
    public interface IResourceHandle<out T> : IDisposable
    {
        T Resource { get; }
    }

    public interface IResourceProvider<out T>
    {
        IResourceHandle<T> GetHandle();
    }

    /// <summary>A handle that runs an action when disposed (once).</summary>
    public sealed class ResourceHandle<T> : IResourceHandle<T>
    {
        Action<T> release;

        public ResourceHandle(T resource, Action<T> release)
        {
            Resource = resource;
            this.release = release;
        }

        public T Resource { get; }

        public void Dispose()
        {
            var r = release;
            release = null;
            r?.Invoke(Resource);
        }
    }

    /// <summary>A provider built from a function that makes a handle.</summary>
    public sealed class ResourceProvider<T> : IResourceProvider<T>
    {
        readonly Func<IResourceHandle<T>> getHandle;

        public ResourceProvider(Func<IResourceHandle<T>> getHandle) { this.getHandle = getHandle; }

        public IResourceHandle<T> GetHandle() => getHandle();
    }
}
