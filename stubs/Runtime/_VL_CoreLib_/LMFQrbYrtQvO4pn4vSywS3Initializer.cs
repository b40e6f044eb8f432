// Stand-in for the VL.CoreLib assembly initializer (generated namespace _VL_CoreLib_, outside runtime, written from the callers):
// the CoreLib stand-ins have no services to register with the factory.
using VL.Core;
using VL.Core.CompilerServices;

namespace _VL_CoreLib_
{
    public sealed class LMFQrbYrtQvO4pn4vSywS3Initializer : AssemblyInitializer<LMFQrbYrtQvO4pn4vSywS3Initializer>
    {
        protected override void RegisterServices(IVLFactory factory)
        {
        }
    }
}
