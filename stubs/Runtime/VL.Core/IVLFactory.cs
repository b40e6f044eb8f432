// Stand-in for VL.Core's IVLFactory (outside runtime, written from the callers): the factory that assembly initializers register their services with.
namespace VL.Core
{
    public interface IVLFactory
    {
    }
}
