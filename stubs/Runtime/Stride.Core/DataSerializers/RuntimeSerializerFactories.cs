// Stand-in for the serializer factories of the VL.Core, VL.CoreLib, VL.CoreLib.Windows, VL.Lang and Stride.Core.Mathematics assemblies (outside runtime, written from the callers):
// the parts name them only to add their module as a dependency; these stand-ins live in the Runtime assembly and register nothing.
namespace Stride.Core.DataSerializers
{
    public static class VL_CoreSerializerFactory
    {
    }

    public static class VL_CoreLib_vlSerializerFactory
    {
    }

    public static class Stride_Core_MathematicsSerializerFactory
    {
    }

    public static class VL_CoreLib_Windows_vlSerializerFactory
    {
    }

    public static class VL_Lang_vlSerializerFactory
    {
    }
}
