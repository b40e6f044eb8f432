using System;
using System.Threading;
using System.Threading.Tasks;
using VL.Lib.Basics.Resources;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;

namespace _CoreLibBasics_.System.Resources.Advanced
{
    public static class _Operations_
    {
        static readonly global::System.Collections.Generic.Dictionary<object, object> pool = new global::System.Collections.Generic.Dictionary<object, object>();

        sealed class PoolEntry<T>
        {
            public T Resource;
            public int Users;
        }

        /// <summary>
        /// A provider of the resource pooled for the whole app under the key (and version): the first
        /// handle makes it with the factory, later handles share it, and it is disposed when the last
        /// handle is let go.
        /// </summary>
        public static void NewPooled_PerApp<TKey, T>(TKey Key_In, Func<TKey, T> Factory_In, int Version_In, ref IResourceProvider<T> Output_Out)
        {
            var poolKey = (typeof(T), Key_In, Version_In);
            Output_Out = new ResourceProvider<T>(() =>
            {
                PoolEntry<T> entry;
                lock (pool)
                {
                    if (pool.TryGetValue(poolKey, out var existing))
                        entry = (PoolEntry<T>)existing;
                    else
                        pool[poolKey] = entry = new PoolEntry<T> { Resource = Factory_In(Key_In) };
                    entry.Users++;
                }
                return new ResourceHandle<T>(entry.Resource, r =>
                {
                    lock (pool)
                    {
                        if (--entry.Users > 0)
                            return;
                        pool.Remove(poolKey);
                    }
                    (r as IDisposable)?.Dispose();
                });
            });
        }

        /// <summary>A provider whose handles run Action on the resource (when there is one) before it is handed out.</summary>
        public static void Do<T>(IResourceProvider<T> Input_In, Action<T> Action_In, out IResourceProvider<T> Output_Out)
            => Output_Out = new ResourceProvider<T>(() =>
            {
                var handle = Input_In.GetHandle();
                if (handle.Resource != null)
                    Action_In(handle.Resource);
                return handle;
            });

        /// <summary>
        /// A provider that lets all users at the same time share one handle of the input. When the last user lets go, the
        /// shared handle is disposed after the delay (unless a new user came in the meantime).
        /// </summary>
        public static void ShareInParallel<T>(IResourceProvider<T> Input_In, int Delay_Disposal_In_Milliseconds_In, out IResourceProvider<T> Output_Out)
        {
            var gate = new object();
            IResourceHandle<T> shared = null;
            var users = 0;
            var generation = 0;
            Output_Out = new ResourceProvider<T>(() =>
            {
                lock (gate)
                {
                    if (shared == null)
                        shared = Input_In.GetHandle();
                    users++;
                    generation++;
                    return new ResourceHandle<T>(shared.Resource, _ =>
                    {
                        lock (gate)
                        {
                            users--;
                            if (users > 0)
                                return;
                            var mine = generation;
                            if (Delay_Disposal_In_Milliseconds_In <= 0)
                                Release();
                            else
                                Task.Delay(Delay_Disposal_In_Milliseconds_In).ContinueWith(__ =>
                                {
                                    lock (gate)
                                        if (users == 0 && generation == mine)
                                            Release();
                                });
                        }
                    });
                }
            });

            void Release()
            {
                shared?.Dispose();
                shared = null;
            }
        }
    }
}

namespace _CoreLibBasics_.System.Resources.Provider.Advanced
{
    public static class _Operations_
    {
        /// <summary>A provider of the default value of T; its handles release nothing.</summary>
        public static IResourceProvider<T> CreateDefault<T, AdM>() where AdM : struct, IAdaptiveCreateDefault<T>
        {
            default(AdM).CreateDefault(out var value);
            return new ResourceProvider<T>(() => new ResourceHandle<T>(value, null));
        }
    }
}
