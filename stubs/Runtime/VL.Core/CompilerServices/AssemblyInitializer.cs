// Stand-in for VL.Core.CompilerServices' AssemblyInitializer (outside runtime, written from the callers): runs an assembly's service registration once per factory.
using System.Collections.Generic;

namespace VL.Core.CompilerServices
{
    public abstract class AssemblyInitializer<TDerived> where TDerived : AssemblyInitializer<TDerived>, new()
    {
        public static readonly TDerived Default = new TDerived();

        readonly HashSet<IVLFactory> initialized = new HashSet<IVLFactory>();

        /// <summary>Registers this assembly's services with the factory; later calls for the same factory do nothing.</summary>
        public void Init(IVLFactory factory)
        {
            lock (initialized)
            {
                if (!initialized.Add(factory))
                    return;
            }
            RegisterServices(factory);
        }

        protected abstract void RegisterServices(IVLFactory factory);
    }
}
