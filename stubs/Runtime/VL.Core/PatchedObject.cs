// Stand-in for VL.Core's PatchedObject (outside runtime, written from the callers): the base of the classes of one
// generator version; it is a VLObject with a parameterless constructor.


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
    }
}
