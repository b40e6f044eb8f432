// Stand-in for the VL.ImGui nodes that 003's ImGui-category nodes make by name (outside runtime, written from the
// callers): ChildWindowCore (immediate: draws a child window with the region's widget), PopupWindow (a popup opened by
// PopupWindow.Open) and RadioButton (one choice of a group sharing a BehaviorSubject<int>).
using System.Reactive.Subjects;
using ImGuiNET;
using Stride.Core.Mathematics;
using VL.Core;
using VL.ImGui.Widgets;

namespace VL.ImGui.Nodes
{
    [NodeId("ChildWindowCore", "ImGui.Widgets.Internal.Immediate")]
    sealed class ChildWindowCoreNode : ImmediateNode
    {
        readonly Pin<Widget> content;
        readonly Pin<string> label;
        readonly Pin<bool> border;
        readonly Pin<Vector2> size;
        readonly Pin<ImGuiWindowFlags> flags;

        public ChildWindowCoreNode(NodeContext context) : base(context)
        {
            content = In<Widget>();
            label = In("Child");
            border = In(false);
            size = In<Vector2>();
            flags = In(ImGuiWindowFlags.None);
            ContextOutput();
        }

        protected override void Update(Context context)
        {
            // EndChild is called whatever BeginChild returned.
            if (ImGuiNET.ImGui.BeginChild(label.Value ?? "", size.Value.ToNumerics(), border.Value, flags.Value))
                context.Update(content.Value);
            ImGuiNET.ImGui.EndChild();
        }
    }

    [NodeId("PopupWindow", "ImGui")]
    sealed class PopupWindowNode : Node
    {
        readonly PopupWindow popup = new PopupWindow();

        public PopupWindowNode(NodeContext context) : base(context)
        {
            var content = In<Widget>();
            var label = In("Popup");
            var bounds = In<RectangleF>();
            var flags = In(ImGuiWindowFlags.None);
            Out<PopupWindow>(popup);
            popup.Sync = p =>
            {
                p.Content = content.Value;
                p.Label = label.Value;
                p.Bounds = bounds.Value;
                p.Flags = flags.Value;
            };
        }
    }

    /// <summary>Selected when the subject holds its index; choosing it pushes its index into the subject.</summary>
    [NodeId("RadioButton", "ImGui.Widgets")]
    sealed class RadioButtonNode : WidgetNode
    {
        readonly Pin<string> label;
        readonly Pin<int> index;
        readonly Pin<BehaviorSubject<int>> value;

        public RadioButtonNode(NodeContext context) : base(context)
        {
            label = In("");
            index = In(0);
            value = In<BehaviorSubject<int>>();
        }

        protected override void Draw(Context context)
        {
            var subject = value.Value;
            var selected = subject != null && subject.Value == index.Value;
            if (ImGuiNET.ImGui.RadioButton(label.Value ?? "", selected) && !selected)
                subject?.OnNext(index.Value);
        }
    }
}
