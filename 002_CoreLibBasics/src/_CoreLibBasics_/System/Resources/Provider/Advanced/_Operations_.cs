using VL.Core;
using VL.Lib.Basics.Resources;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;

namespace _CoreLibBasics_.System.Resources.Provider.Advanced
{
    public static class _Operations_
    {
        /// <summary>
        /// A provider of the type's default value as AdM makes it; its handles own nothing.
        /// </summary>
        public static IResourceProvider<T> CreateDefault<T, AdM>() where AdM : struct, IAdaptiveCreateDefault<T>
        {
            T value;
            default(AdM).CreateDefault(out value);
            return new DefaultProvider<T>(value);
        }

        sealed class DefaultProvider<T> : IResourceProvider<T>, IResourceHandle<T>
        {
            public DefaultProvider(T value) { Resource = value; }
            public T Resource { get; }
            public IResourceHandle<T> GetHandle() => this;
            public void Dispose() { }
        }
    }
}
