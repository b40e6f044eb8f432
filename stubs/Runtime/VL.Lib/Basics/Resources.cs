// Stand-in for VL.Lib.Basics.Resources' provider and handle contracts (outside runtime, written from the callers).
using System;

namespace VL.Lib.Basics.Resources
{
    /// <summary>Hands out handles to a resource; each handle must be disposed when its user is done.</summary>
    public interface IResourceProvider<out T>
    {
        IResourceHandle<T> GetHandle();
    }

    /// <summary>Access to a resource for as long as the handle is not disposed.</summary>
    public interface IResourceHandle<out T> : IDisposable
    {
        T Resource { get; }
    }
}
