/*
 * Gives a PopupWindow widget Open and Close operations that first check the input with IsAssigned
 * and call the widget only when it is assigned; Output is always the input itself.
 */
#pragma warning disable 1591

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
            // Only the first output of IsAssigned is read; the order is check, then act, then pass
            // the input through.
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
