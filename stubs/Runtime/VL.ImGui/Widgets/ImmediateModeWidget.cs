// Stand-in for VL.ImGui's ImmediateModeWidget (outside runtime, written from the callers): a widget that runs an
// immediate-mode patch (Action<Context>, set on the "ImmediateModeWidget" node's Inputs[0]) when it is drawn.
using System;

namespace VL.ImGui.Widgets
{
    public sealed class ImmediateModeWidget : Widget
    {
        internal Action<Context> Action;

        internal protected override void UpdateCore(Context context) => Action?.Invoke(context);
    }
}
