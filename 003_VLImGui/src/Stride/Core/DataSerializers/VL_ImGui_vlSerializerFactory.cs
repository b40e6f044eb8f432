/*
 * Registers this assembly's Stride serializers when the module loads: it builds an
 * AssemblySerializers for the assembly, adds the modules of four other serializer factories to it,
 * gives it an empty Default profile, registers it with DataSerializerFactory and finally registers
 * the assembly itself under the Engine category.
 */
#pragma warning disable 1591

namespace Stride.Core.DataSerializers
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public static class VL_ImGui_vlSerializerFactory
    {
        /// <summary>
        /// Stride calls this as a module initializer; the -1000 argument sets its place in the
        /// order of those initializers.
        /// </summary>
        [global::Stride.Core.ModuleInitializerAttribute(-1000)]
        internal static void Initialize()
        {
            var assemblySerializers = new global::Stride.Core.Serialization.AssemblySerializers(System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(VL_ImGui_vlSerializerFactory)).Assembly);
            assemblySerializers.Modules.Add(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(VL_CoreSerializerFactory)).Module);
            assemblySerializers.Modules.Add(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Stride_Core_MathematicsSerializerFactory)).Module);
            assemblySerializers.Modules.Add(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(VL_CoreLib_vlSerializerFactory)).Module);
            assemblySerializers.Modules.Add(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(VL_Skia_vlSerializerFactory)).Module);
            assemblySerializers.Profiles["Default"] = new global::Stride.Core.Serialization.AssemblySerializersPerProfile();
            Stride.Core.Serialization.DataSerializerFactory.RegisterSerializationAssembly(assemblySerializers);
            global::Stride.Core.Reflection.AssemblyRegistry.Register(System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(VL_ImGui_vlSerializerFactory)).Assembly, global::Stride.Core.Reflection.AssemblyCommonCategories.Engine);
        }
    }
}
