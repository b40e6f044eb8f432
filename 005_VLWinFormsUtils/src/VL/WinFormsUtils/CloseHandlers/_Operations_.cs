/*
 * Shows a modal WinForms message box and packs the user's answer into a CloseDialogResult_R: a
 * flag for whether it matched a chosen "prevent close" button, plus the raw DialogResult. A module
 * initializer then registers this assembly and the modules it draws on with Stride's serializer
 * factory and assembly registry.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Lib.Collections;
namespace _VL_WinFormsUtils_.VL.WinFormsUtils.CloseHandlers
{
    [ElementAttribute(TracingId = 7463, DocumentId = "RvP7sk1m7JJPdhXFZBJ9QH", Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// Blocks until the user answers the message box, then passes the answer out through
        /// Result_Out.
        /// </summary>
        public static void ShowClosingDialog([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("Closing...")] global::System.String Caption_In, [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("Would you like to exit?")] global::System.String Text_In, [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("YesNo")] global::System.Windows.Forms.MessageBoxButtons Buttons_In, [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("Yes")] global::System.Windows.Forms.DialogResult Prevent_Close_Option_In, out global::_VL_WinFormsUtils_.VL.WinFormsUtils.CloseHandlers.CloseDialogResult_R<global::System.Windows.Forms.DialogResult> Result_Out)

        {
            var res = global::System.Windows.Forms.MessageBox.Show(Text_In, Caption_In, Buttons_In);
            // The flag is true only when the clicked button equals Prevent_Close_Option_In. With
            // the defaults (YesNo, Yes), clicking Yes gives true and No gives false.
            bool value = (res == Prevent_Close_Option_In);
            // The result stores the flag first and the raw answer second, under a sub-context of
            // the default node context.
            var result = global::_VL_WinFormsUtils_.VL.WinFormsUtils.CloseHandlers.CloseDialogResult_R<global::System.Windows.Forms.DialogResult>.Create<global::_VL_WinFormsUtils_.__AdaptiveImplementations__RvP7sk1m7JJPdhXFZBJ9QH>(global::VL.Core.NodeContext.Default.CreateSubContext("RvP7sk1m7JJPdhXFZBJ9QH", "VNq1KqO4RSQDhl6pDQLcR9", 9651), value, res);
            Result_Out = result;
        }
    }
}
namespace Stride.Core.DataSerializers
{
    public static class VL_WinFormsUtils_vlSerializerFactory
    {
        /// <summary>
        /// Runs when the module initializes; the -1000 argument sets its order among Stride module
        /// initializers.
        /// </summary>
        [Stride.Core.ModuleInitializerAttribute(-1000)]
        internal static void Initialize()
        {
            var assemblySerializers = new Stride.Core.Serialization.AssemblySerializers(typeof(Stride.Core.DataSerializers.VL_WinFormsUtils_vlSerializerFactory).GetTypeInfo().Assembly);
             // Adds the modules of the referenced libraries so that serializers for their types
             // are looked up along with this assembly's.
             assemblySerializers.Modules.Add(typeof(Stride.Core.DataSerializers.VL_CoreSerializerFactory).GetTypeInfo().Module);
             assemblySerializers.Modules.Add(typeof(Stride.Core.DataSerializers.VL_CoreLib_vlSerializerFactory).GetTypeInfo().Module);
             assemblySerializers.Modules.Add(typeof(Stride.Core.DataSerializers.Stride_Core_MathematicsSerializerFactory).GetTypeInfo().Module);
             assemblySerializers.Modules.Add(typeof(Stride.Core.DataSerializers.VL_Skia_vlSerializerFactory).GetTypeInfo().Module);
            // The "Default" profile starts as an empty per-profile set.
            assemblySerializers.Profiles["Default"] = new Stride.Core.Serialization.AssemblySerializersPerProfile();
            Stride.Core.Serialization.DataSerializerFactory.RegisterSerializationAssembly(assemblySerializers);
            // Registers the assembly under the "engine" category.
            Stride.Core.Reflection.AssemblyRegistry.Register(typeof(Stride.Core.DataSerializers.VL_WinFormsUtils_vlSerializerFactory).GetTypeInfo().Assembly, new string[] { "engine" });
        }
    }
}
namespace Stride.Core
{
    /// <summary>
    /// Marker attribute with no members.
    /// </summary>
    public class AssemblyProcessedAttribute : Attribute
    {
    }
}
