/*
 * Declares a generic contract for building an object editor: an implementing type supplies a
 * static method that takes a reactive channel of T and an editor context, and returns an
 * IObjectEditor through an out parameter.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.Import;
using VL.Lib.Reactive;
using VL.ImGui.Editors;

namespace _VL_ImGui_.ImGui.Editors
{
    /// <summary>
    /// The member is static abstract, so it is called on the implementing type itself, such as
    /// through a generic parameter constrained to this interface, not on an instance.
    /// </summary>
    [VL.AppServices.CompilerServices.AdaptiveInterfaceAttribute()]
    public interface IAdaptiveCreateObjectEditor<T>
    {
        /// <summary>
        /// The pins are exposed as Channel, Context and Output, not under the _In/_Out parameter
        /// names.
        /// </summary>
        [global::VL.Core.CompilerServices.NameAttribute(@"CreateObjectEditor")]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"HGwjAyY9WlcM6EHVoNooQR", PersistentId = @"C5T28A2QAvKQS5Fy1oIALH", Name = @"CreateObjectEditor")]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)516)]
        [global::VL.Core.Import.CategoryAttribute(@"ImGui.Editors")]
        public static abstract void CreateObjectEditor([global::VL.Core.Import.PinAttribute(Name = @"Channel")] global::VL.Lib.Reactive.IChannel<T> Channel_In, [global::VL.Core.Import.PinAttribute(Name = @"Context")] global::VL.ImGui.Editors.ObjectEditorContext Context_In, [global::VL.Core.Import.PinAttribute(Name = @"Output")] out global::VL.ImGui.Editors.IObjectEditor Output_Out);
    }
}
