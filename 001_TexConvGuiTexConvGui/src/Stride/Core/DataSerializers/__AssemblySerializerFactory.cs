/*
 * Builds a serialization record for this assembly when the module initializes and hands it to
 * Stride's serializer registry. The record is filled with the modules of the referenced serializer
 * factories and a "Default" profile, then registered, and the assembly is also tagged "engine".
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Stride.Core;
using Stride.Core.Reflection;
using Stride.Core.Serialization;
using VL.Core;

namespace Stride.Core.DataSerializers
{
    /// <summary>
    /// Registers serializers for this assembly.
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    public static class TexConvGuiSerializerFactory
    {
        /// <summary>
        /// Static initializer that registers a new serialization assembly.
        /// </summary>
        [ModuleInitializer(-1000)]
        internal static void Initialize()
        {
            // The record is keyed on the assembly containing this class, found through its own
            // type, so no assembly name is hard-coded.
            var assemblySerializers = new AssemblySerializers(typeof(TexConvGuiSerializerFactory).GetTypeInfo().Assembly);
            // Depends on modules
            assemblySerializers.Modules.Add(typeof(VL_CoreSerializerFactory).GetTypeInfo().Module);
            // Each dependency module is located through a factory type it contains.
            assemblySerializers.Modules.Add(typeof(VL_CoreLib_vlSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(Stride_Core_MathematicsSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(VL_ImGui_vlSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(VL_Skia_vlSerializerFactory).GetTypeInfo().Module);
            assemblySerializers.Modules.Add(typeof(VL_WinFormsUtils_vlSerializerFactory).GetTypeInfo().Module);
            // Other properties
            assemblySerializers.Profiles["Default"] = new AssemblySerializersPerProfile();

            // Registration happens only after the modules and profile are filled, so the registry
            // receives the complete record.
            DataSerializerFactory.RegisterSerializationAssembly(assemblySerializers);
            AssemblyRegistry.Register(typeof(TexConvGuiSerializerFactory).GetTypeInfo().Assembly, new string[] { "engine" });

        }
    }
}
