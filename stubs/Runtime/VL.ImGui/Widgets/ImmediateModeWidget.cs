// Stand-in for VL.ImGui's ImmediateModeWidget (outside runtime, written from the callers): a widget that runs an
// immediate-mode patch (Action<Context>, set on the "ImmediateModeWidget" node's Inputs[0]) when it is drawn.
using System;

namespace VL.ImGui.Widgets
{
    public sealed class ImmediateModeWidget : Widget
    {
        readonly Func<Action<Context>> action;

        internal ImmediateModeWidget(Func<Action<Context>> action) { this.action = action; }

        internal protected override void UpdateCore(Context context) => action()?.Invoke(context);
    }
}
