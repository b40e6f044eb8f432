/*
 * Open and Close forward to a ModalWindow widget only when IsAssigned reports the input as
 * assigned, and pass the same input reference out either way so calls can be chained.
 */
#pragma warning disable 1591

namespace _VL_ImGui_.ImGui.Widgets.ModalWindow
{
    [global::VL.Core.ElementAttribute(Name = "_Operations_", TracingId = 7124, DocumentId = "HGwjAyY9WlcM6EHVoNooQR")]
    public static class _Operations_
    {
        public static void Close(global::VL.ImGui.Widgets.ModalWindow Input_In, out global::VL.ImGui.Widgets.ModalWindow Output_Out)
        {
            // An unassigned input skips the call instead of failing and still reaches Output
            // unchanged.
            global::VL.Lib.Primitive.Object.ObjectHelpers.IsAssigned(Input_In, out var @iPv, out _);
            var @iQv = Input_In;
            if (@iPv)
            {
                Input_In.Close();
            }
            Output_Out = @iQv;
        }

        public static void Open(global::VL.ImGui.Widgets.ModalWindow Input_In, out global::VL.ImGui.Widgets.ModalWindow Output_Out)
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
