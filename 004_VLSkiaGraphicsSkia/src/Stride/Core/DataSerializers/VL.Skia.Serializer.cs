/*
 * Registers this assembly's serialization setup with Stride when the module initializes. It builds
 * an AssemblySerializers for the assembly and lists the modules of the other serializer factories
 * it depends on. It then adds an empty "Default" profile, hands the set to DataSerializerFactory,
 * and records the assembly in AssemblyRegistry under the "engine" category.
 */
#pragma warning disable 1591

using System.Reflection;

namespace Stride.Core.DataSerializers
{
    // Disable "The private class 'VL_Skia_vlSerializer.TSerializer-XXX' is never used"
    #pragma warning disable 169
    // Disable "The namespace 'VL_Skia_vlSerializer' contains no public types and will have no accessible metadata."
    #pragma warning disable 436

    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    public static class VL_Skia_vlSerializerFactory
    {
        /// <summary>
        /// The -1000 value sets this initializer's place among Stride's module initializers.
        /// </summary>
        [global::Stride.Core.ModuleInitializerAttribute(-1000)]
        internal static void Initialize()
        {
            var assemblySerializers = new global::Stride.Core.Serialization.AssemblySerializers(typeof(global::Stride.Core.DataSerializers.VL_Skia_vlSerializerFactory).GetTypeInfo().Assembly);

            #region Dependent modules

            // Each Add names the module of another serializer factory, making it a dependency of
            // this assembly's serializer set.
            assemblySerializers.Modules.Add(typeof(global::Stride.Core.DataSerializers.VL_CoreSerializerFactory).Module);
            assemblySerializers.Modules.Add(typeof(global::Stride.Core.DataSerializers.VL_CoreLib_vlSerializerFactory).Module);
            assemblySerializers.Modules.Add(typeof(global::Stride.Core.DataSerializers.Stride_Core_MathematicsSerializerFactory).Module);
            assemblySerializers.Modules.Add(typeof(global::Stride.Core.DataSerializers.VL_Lang_vlSerializerFactory).Module);
            #endregion
            assemblySerializers.Modules.Add(typeof(global::Stride.Core.DataSerializers.VL_CoreLib_Windows_vlSerializerFactory).Module);

            // The Default profile is created empty, so no serializers of this assembly's own are
            // added to it here.
            assemblySerializers.Profiles["Default"] = new global::Stride.Core.Serialization.AssemblySerializersPerProfile();
            // Registration follows the module and profile setup, so the set is complete when
            // Stride receives it.
            global::Stride.Core.Serialization.DataSerializerFactory.RegisterSerializationAssembly(assemblySerializers);
            global::Stride.Core.Reflection.AssemblyRegistry.Register(typeof(global::Stride.Core.DataSerializers.VL_Skia_vlSerializerFactory).GetTypeInfo().Assembly, new string[] { "engine" });
        }
    }
}
#pragma warning restore 1591

#pragma warning restore 169
#pragma warning restore 436

#pragma warning restore 1591
