// Stand-in for the VL.ImGui layout nodes that generated code makes by name (outside runtime, written from the callers):
// Row, Column, Fold, SetWidth and Disabled wrap other widgets.
using System;
using System.Collections.Generic;
using System.Linq;
using VL.Core;

namespace VL.ImGui.Nodes
{
    /// <summary>The widgets side by side, as one group; widgets that take the item width share the row's width equally.</summary>
    [NodeId("Row", "ImGui.Widgets")]
    sealed class RowNode : WidgetNode
    {
        readonly Pin<IEnumerable<Widget>> children;

        public RowNode(NodeContext context) : base(context)
        {
            children = In<IEnumerable<Widget>>();
        }

        protected override void Draw(Context context)
        {
            var widgets = (children.Value ?? new Widget[0]).Where(w => w != null).ToList();
            var spacing = ImGuiNET.ImGui.GetStyle().ItemSpacing.X;
            var share = (ImGuiNET.ImGui.GetContentRegionAvail().X - spacing * (widgets.Count - 1)) / Math.Max(widgets.Count, 1);
            ImGuiNET.ImGui.BeginGroup();
            ImGuiNET.ImGui.PushItemWidth(Math.Max(share, 1f));
            for (int i = 0; i < widgets.Count; i++)
            {
                if (i > 0)
                    ImGuiNET.ImGui.SameLine();
                context.Update(widgets[i]);
            }
            ImGuiNET.ImGui.PopItemWidth();
            ImGuiNET.ImGui.EndGroup();
        }
    }

    /// <summary>The widgets one below the other, as one group.</summary>
    [NodeId("Column", "ImGui.Widgets")]
    sealed class ColumnNode : WidgetNode
    {
        readonly Pin<IEnumerable<Widget>> children;

        public ColumnNode(NodeContext context) : base(context)
        {
            children = In<IEnumerable<Widget>>();
        }

        protected override void Draw(Context context)
        {
            ImGuiNET.ImGui.BeginGroup();
            foreach (var child in children.Value ?? new Widget[0])
                context.Update(child);
            ImGuiNET.ImGui.EndGroup();
        }
    }

    /// <summary>The widgets drawn in turn with no group around them, so item queries see the item before them.</summary>
    [NodeId("Fold", "ImGui")]
    sealed class FoldNode : WidgetNode
    {
        readonly Pin<IEnumerable<Widget>> children;

        public FoldNode(NodeContext context) : base(context)
        {
            children = In<IEnumerable<Widget>>();
        }

        protected override void Draw(Context context)
        {
            foreach (var child in children.Value ?? new Widget[0])
                context.Update(child);
        }
    }

    [NodeId("SetWidth", "ImGui")]
    sealed class SetWidthNode : PushPopNode<float>
    {
        public SetWidthNode(NodeContext context) : base(context, 100f, ImGuiNET.ImGui.PushItemWidth, _ => ImGuiNET.ImGui.PopItemWidth())
        {
        }
    }

    [NodeId("Disabled", "ImGui.Widgets")]
    sealed class DisabledNode : ContentNode
    {
        public DisabledNode(NodeContext context) : base(context)
        {
        }

        protected override void DrawStyled(Context context)
        {
            ImGuiNET.ImGui.BeginDisabled(true);
            DrawContent(context, true, ImGuiNET.ImGui.EndDisabled);
        }
    }
}
