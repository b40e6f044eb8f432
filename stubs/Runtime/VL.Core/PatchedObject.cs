// Stand-in for VL.Core's PatchedObject and PatchedObject<T> (outside runtime, written from the callers): the bases of the
// classes of two generator versions; they are VLObjects (with a parameterless constructor) that reach their app host.
namespace VL.Core
{
    public abstract class PatchedObject : VLObject
    {
        protected PatchedObject() : base(NodeContext.Default, NewIdentity())
        {
        }

        protected PatchedObject(NodeContext context, uint identity) : base(context, identity)
        {
        }

        protected PatchedObject(PatchedObject other) : base(other)
        {
        }

        /// <summary>The app host of the node's context.</summary>
        public AppHost __GetAppHost__() => new AppHost(__GetServiceRegistry__());
    }

    public abstract class PatchedObject<T> : PatchedObject
        where T : PatchedObject<T>
    {
        protected PatchedObject()
        {
        }

        protected PatchedObject(NodeContext context, uint identity) : base(context, identity)
        {
        }

        protected PatchedObject(PatchedObject other) : base(other)
        {
        }
    }
}
