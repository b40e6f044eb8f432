#pragma warning disable 1591

namespace _VL_ImGui_.ImGui.Widgets.ModalWindow
{
    [global::VL.Core.ElementAttribute(Name = "_Operations_", TracingId = 7124, DocumentId = "HGwjAyY9WlcM6EHVoNooQR")]
    public static class _Operations_
    {
        /// <summary>
        /// Closes only when IsAssigned reports the input as assigned; either way the same window is
        /// passed through, so the node can be chained.
        /// </summary>
        public static void Close(global::VL.ImGui.Widgets.ModalWindow Input_In, out global::VL.ImGui.Widgets.ModalWindow Output_Out)
        {
            global::VL.Lib.Primitive.Object.ObjectHelpers.IsAssigned(Input_In, out var @iPv, out _);
            var @iQv = Input_In;
            if (@iPv)
            {
                Input_In.Close();
            }
            // Output is always the input reference, whether or not the close ran.
            Output_Out = @iQv;
        }

        public static void Open(global::VL.ImGui.Widgets.ModalWindow Input_In, out global::VL.ImGui.Widgets.ModalWindow Output_Out)
        {
            global::VL.Lib.Primitive.Object.ObjectHelpers.IsAssigned(Input_In, out var @iPv, out _);
            var @iQv = Input_In;
            if (@iPv)
            {
                // Open is called only for an assigned window; an unassigned input is forwarded
                // untouched.
                Input_In.Open();
            }
            Output_Out = @iQv;
        }
    }
}
namespace _VL_ImGui_.ImGui.Widgets.PopupWindow
{
    [global::VL.Core.ElementAttribute(Name = "_Operations_", TracingId = 7124, DocumentId = "HGwjAyY9WlcM6EHVoNooQR")]
    public static class _Operations_
    {
        public static void Close(global::VL.ImGui.Widgets.PopupWindow Input_In, out global::VL.ImGui.Widgets.PopupWindow Output_Out)
        {
            global::VL.Lib.Primitive.Object.ObjectHelpers.IsAssigned(Input_In, out var @iPv, out _);
            var @iQv = Input_In;
            if (@iPv)
            {
                Input_In.Close();
            }
            Output_Out = @iQv;
        }

        public static void Open(global::VL.ImGui.Widgets.PopupWindow Input_In, out global::VL.ImGui.Widgets.PopupWindow Output_Out)
        {
            global::VL.Lib.Primitive.Object.ObjectHelpers.IsAssigned(Input_In, out var @iPv, out _);
            var @iQv = Input_In;
            if (@iPv)
            {
                Input_In.Open();
            }
            Output_Out = @iQv;
        }
    }
}
namespace Stride.Core.DataSerializers
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    public static class VL_ImGui_vlSerializerFactory
    {
        /// <summary>
        /// Runs once at module load, ordered by the -1000 priority among other module initializers.
        /// </summary>
        [global::Stride.Core.ModuleInitializerAttribute(-1000)]
        internal static void Initialize()
        {
            var assemblySerializers = new global::Stride.Core.Serialization.AssemblySerializers(System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(VL_ImGui_vlSerializerFactory)).Assembly);
            // These dependency modules are added so serializers for their types are available when
            // this assembly serializes.
            assemblySerializers.Modules.Add(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(VL_CoreSerializerFactory)).Module);
            assemblySerializers.Modules.Add(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Stride_Core_MathematicsSerializerFactory)).Module);
            assemblySerializers.Modules.Add(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(VL_CoreLib_vlSerializerFactory)).Module);
            assemblySerializers.Modules.Add(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(VL_Skia_vlSerializerFactory)).Module);
            // The Default profile starts empty here.
            assemblySerializers.Profiles["Default"] = new global::Stride.Core.Serialization.AssemblySerializersPerProfile();
            Stride.Core.Serialization.DataSerializerFactory.RegisterSerializationAssembly(assemblySerializers);
            // Registers this assembly under the Engine category after its serializers, so lookups
            // through the registry find it with serialization already set up.
            global::Stride.Core.Reflection.AssemblyRegistry.Register(System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(VL_ImGui_vlSerializerFactory)).Assembly, global::Stride.Core.Reflection.AssemblyCommonCategories.Engine);
        }
    }
}
