// Stand-in for VL.Core's ServiceRegistry (outside runtime, written from the callers): a per-thread "current" registry of services.
using System;
using System.Collections.Concurrent;

namespace VL.Core
{
    public sealed class ServiceRegistry
    {
        public static readonly ServiceRegistry Global = new ServiceRegistry();

        [ThreadStatic] static ServiceRegistry s_current;

        readonly ConcurrentDictionary<Type, object> services = new ConcurrentDictionary<Type, object>();

        /// <summary>The registry made current on this thread, else the global one, so callers that capture it always get one.</summary>
        public static ServiceRegistry Current => s_current ?? Global;

        public static ServiceRegistry CurrentOrGlobal => s_current ?? Global;

        public void RegisterService<T>(T service) => services[typeof(T)] = service;

        public T GetService<T>() where T : class => services.TryGetValue(typeof(T), out var s) ? (T)s : null;

        /// <summary>Makes this registry current on this thread if none is; disposing the subscription puts the old state back.</summary>
        public CurrentSubscription MakeCurrentIfNone()
        {
            if (s_current != null)
                return new CurrentSubscription(null, false);
            s_current = this;
            return new CurrentSubscription(null, true);
        }

        public struct CurrentSubscription : IDisposable
        {
            readonly ServiceRegistry previous;
            readonly bool restore;

            internal CurrentSubscription(ServiceRegistry previous, bool restore)
            {
                this.previous = previous;
                this.restore = restore;
            }

            public void Dispose()
            {
                if (restore)
                    s_current = previous;
            }
        }
    }
}
