// Stand-in for VL.Core's VLObject and IVLObject (outside runtime, written from the callers): the base of every generated class.
using System.Collections.Generic;
using System.Threading;

namespace VL.Core
{
    public interface IVLObject
    {
        NodeContext Context { get; }
        uint Identity { get; }
        IVLObject With(IReadOnlyDictionary<string, object> values);
    }

    public abstract class VLObject : IVLObject
    {
        static int s_identity;

        readonly NodeContext __context__;
        uint __identity__;

        protected VLObject(NodeContext context, uint identity)
        {
            __context__ = context ?? NodeContext.Default;
            __identity__ = identity;
        }

        protected VLObject(VLObject other)
        {
            __context__ = other.__context__;
            __identity__ = NewIdentity();
        }

        public static uint NewIdentity() => (uint)Interlocked.Increment(ref s_identity);

        public NodeContext Context => __context__;
        public uint Identity => __identity__;

        public NodeContext __GetContext__() => __context__;

        public ServiceRegistry __GetServiceRegistry__() => __context__.ServiceRegistry;

        public IVLObject With(IReadOnlyDictionary<string, object> values) => __With__(values);

        protected virtual IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;

        protected virtual object __ReadProperty__(string key) => null;
    }
}
