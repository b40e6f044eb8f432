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

    /// <summary>
    /// Hands out the resource that a producer sets last. A resource set before is disposed when a new one replaces it
    /// (or when the producer is disposed).
    /// </summary>
    public sealed class Producing<T> : IDisposable
    {
        readonly object gate = new object();
        T resource;

        public T Resource
        {
            get { lock (gate) return resource; }
        }

        public void SetResource(T value)
        {
            T old;
            lock (gate)
            {
                old = resource;
                resource = value;
            }
            if (!ReferenceEquals(old, value))
                (old as IDisposable)?.Dispose();
        }

        public void Dispose() => SetResource(default);
    }

    /// <summary>Helpers for resources rented from pools (the nodes here only import the class).</summary>
    public static class RentedResourceHelpers
    {
    }
}
