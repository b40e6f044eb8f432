// Stand-in for VL.Core's AppHost (outside runtime, written from the callers): the host a node runs in; making it current
// makes its service registry current for the duration of a frame.
using System;

namespace VL.Core
{
    public sealed class AppHost
    {
        readonly ServiceRegistry services;

        public AppHost(ServiceRegistry services)
        {
            this.services = services ?? ServiceRegistry.Global;
        }

        /// <summary>Makes this host current if no host is; disposing the frame puts the previous state back.</summary>
        public Frame MakeCurrentIfNone() => new Frame(services.MakeCurrentIfNone());

        public struct Frame : IDisposable
        {
            readonly ServiceRegistry.CurrentSubscription subscription;

            internal Frame(ServiceRegistry.CurrentSubscription subscription)
            {
                this.subscription = subscription;
            }

            public void Dispose() => subscription.Dispose();
        }
    }
}
