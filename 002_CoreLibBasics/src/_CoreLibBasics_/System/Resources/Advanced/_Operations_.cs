using VL.Core;
using VL.Lib.Basics.Resources;

namespace _CoreLibBasics_.System.Resources.Advanced
{
    public static class _Operations_
    {
        /// <summary>
        /// A provider that runs Action_In on the resource each time a handle is taken from Input_In.
        /// </summary>
        public static void Do<T>(IResourceProvider<T> Input_In, global::System.Action<T> Action_In, out IResourceProvider<T> Output_Out)
        {
            Output_Out = new DoProvider<T>(Input_In, Action_In);
        }

        /// <summary>
        /// A provider whose handles share one handle of Input_In: the first user takes it, and it is
        /// released when the last user is done, after Delay_Disposal_In_Milliseconds_In when that is
        /// above 0, unless a new user arrives meanwhile.
        /// </summary>
        public static void ShareInParallel<T>(IResourceProvider<T> Input_In, int Delay_Disposal_In_Milliseconds_In, out IResourceProvider<T> Output_Out)
        {
            Output_Out = new SharedProvider<T>(Input_In, Delay_Disposal_In_Milliseconds_In);
        }

        sealed class DoProvider<T> : IResourceProvider<T>
        {
            readonly IResourceProvider<T> input;
            readonly global::System.Action<T> action;

            public DoProvider(IResourceProvider<T> input, global::System.Action<T> action)
            {
                this.input = input;
                this.action = action;
            }

            public IResourceHandle<T> GetHandle()
            {
                var handle = input.GetHandle();
                if (handle.Resource != null)
                    action?.Invoke(handle.Resource);
                return handle;
            }
        }

        sealed class SharedProvider<T> : IResourceProvider<T>
        {
            readonly object gate = new object();
            readonly IResourceProvider<T> input;
            readonly int delay;
            IResourceHandle<T> shared;
            int users;
            int generation;

            public SharedProvider(IResourceProvider<T> input, int delay)
            {
                this.input = input;
                this.delay = delay;
            }

            public IResourceHandle<T> GetHandle()
            {
                lock (gate)
                {
                    if (shared is null)
                        shared = input.GetHandle();
                    users++;
                    generation++;
                    return new Handle(this, shared.Resource);
                }
            }

            void Release()
            {
                int releasedGeneration;
                lock (gate)
                {
                    if (--users > 0)
                        return;
                    releasedGeneration = generation;
                }
                if (delay <= 0)
                    Free(releasedGeneration);
                else
                    global::System.Threading.Tasks.Task.Delay(delay).ContinueWith(_ => Free(releasedGeneration));
            }

            void Free(int releasedGeneration)
            {
                IResourceHandle<T> toDispose = null;
                lock (gate)
                {
                    if (users == 0 && generation == releasedGeneration)
                    {
                        toDispose = shared;
                        shared = null;
                    }
                }
                toDispose?.Dispose();
            }

            sealed class Handle : IResourceHandle<T>
            {
                readonly SharedProvider<T> owner;
                bool disposed;

                public Handle(SharedProvider<T> owner, T resource)
                {
                    this.owner = owner;
                    Resource = resource;
                }

                public T Resource { get; }

                public void Dispose()
                {
                    if (disposed)
                        return;
                    disposed = true;
                    owner.Release();
                }
            }
        }
    }
}
