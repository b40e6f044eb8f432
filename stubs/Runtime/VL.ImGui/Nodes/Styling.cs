// Stand-in for the VL.ImGui style nodes that generated code makes by name (outside runtime, written from the callers):
// Set{Window,Button,Frame,Checkbox,Table,Header,Text}Style take a widget on Inputs[0] and optional style values on the
// next pins; only the values that are set are pushed, around the widget, and popped after it.
using System;
using System.Collections.Generic;
using ImGuiNET;
using Stride.Core.Mathematics;
using VL.Core;

namespace VL.ImGui.Nodes
{
    abstract class StyleNode : WidgetNode
    {
        readonly Pin<Widget> input;
        readonly List<Func<bool>> pushers = new List<Func<bool>>();
        readonly List<bool> isColor = new List<bool>();

        protected StyleNode(NodeContext context) : base(context)
        {
            input = In<Widget>();
        }

        protected void Color(ImGuiCol col)
        {
            var pin = In<Optional<Color4>>();
            Add(true, () =>
            {
                if (!pin.Value.HasValue)
                    return false;
                ImGuiNET.ImGui.PushStyleColor(col, pin.Value.Value.ToNumerics());
                return true;
            });
        }

        protected void Vector(ImGuiStyleVar var)
        {
            var pin = In<Optional<Vector2>>();
            Add(false, () =>
            {
                if (!pin.Value.HasValue)
                    return false;
                ImGuiNET.ImGui.PushStyleVar(var, pin.Value.Value.ToNumerics());
                return true;
            });
        }

        protected void Float(ImGuiStyleVar var)
        {
            var pin = In<Optional<float>>();
            Add(false, () =>
            {
                if (!pin.Value.HasValue)
                    return false;
                ImGuiNET.ImGui.PushStyleVar(var, pin.Value.Value);
                return true;
            });
        }

        void Add(bool color, Func<bool> push)
        {
            pushers.Add(push);
            isColor.Add(color);
        }

        protected override void Draw(Context context)
        {
            int colors = 0, vars = 0;
            for (int i = 0; i < pushers.Count; i++)
                if (pushers[i]())
                {
                    if (isColor[i]) colors++;
                    else vars++;
                }
            try { context.Update(input.Value); }
            finally
            {
                ImGuiNET.ImGui.PopStyleColor(colors);
                ImGuiNET.ImGui.PopStyleVar(vars);
            }
        }
    }

    [NodeId("SetWindowStyle", "ImGui.Styling")]
    sealed class SetWindowStyleNode : StyleNode
    {
        public SetWindowStyleNode(NodeContext context) : base(context)
        {
            Color(ImGuiCol.WindowBg);
            Color(ImGuiCol.ChildBg);
            Color(ImGuiCol.PopupBg);
            Color(ImGuiCol.Border);
            Color(ImGuiCol.BorderShadow);
            Color(ImGuiCol.TitleBg);
            Color(ImGuiCol.TitleBgActive);
            Color(ImGuiCol.MenuBarBg);
            Vector(ImGuiStyleVar.WindowMinSize);
            Vector(ImGuiStyleVar.WindowTitleAlign);
            Vector(ImGuiStyleVar.WindowPadding);
            Float(ImGuiStyleVar.WindowRounding);
            Float(ImGuiStyleVar.WindowBorderSize);
        }
    }

    [NodeId("SetButtonStyle", "ImGui.Styling")]
    sealed class SetButtonStyleNode : StyleNode
    {
        public SetButtonStyleNode(NodeContext context) : base(context)
        {
            Color(ImGuiCol.Button);
            Color(ImGuiCol.ButtonHovered);
            Color(ImGuiCol.ButtonActive);
            Vector(ImGuiStyleVar.ButtonTextAlign);
        }
    }

    [NodeId("SetFrameStyle", "ImGui.Styling")]
    sealed class SetFrameStyleNode : StyleNode
    {
        public SetFrameStyleNode(NodeContext context) : base(context)
        {
            Color(ImGuiCol.FrameBg);
            Color(ImGuiCol.FrameBgHovered);
            Color(ImGuiCol.FrameBgActive);
            Vector(ImGuiStyleVar.FramePadding);
            Float(ImGuiStyleVar.FrameRounding);
            Float(ImGuiStyleVar.FrameBorderSize);
        }
    }

    [NodeId("SetCheckboxStyle", "ImGui.Styling")]
    sealed class SetCheckboxStyleNode : StyleNode
    {
        public SetCheckboxStyleNode(NodeContext context) : base(context)
        {
            Color(ImGuiCol.CheckMark);
        }
    }

    [NodeId("SetTableStyle", "ImGui.Styling")]
    sealed class SetTableStyleNode : StyleNode
    {
        public SetTableStyleNode(NodeContext context) : base(context)
        {
            Color(ImGuiCol.TableHeaderBg);
            Color(ImGuiCol.TableBorderStrong);
            Color(ImGuiCol.TableBorderLight);
            Color(ImGuiCol.TableRowBg);
            Color(ImGuiCol.TableRowBgAlt);
            Vector(ImGuiStyleVar.CellPadding);
        }
    }

    [NodeId("SetHeaderStyle", "ImGui.Styling")]
    sealed class SetHeaderStyleNode : StyleNode
    {
        public SetHeaderStyleNode(NodeContext context) : base(context)
        {
            Color(ImGuiCol.Header);
            Color(ImGuiCol.HeaderHovered);
            Color(ImGuiCol.HeaderActive);
        }
    }

    [NodeId("SetTextStyle", "ImGui.Styling")]
    sealed class SetTextStyleNode : StyleNode
    {
        public SetTextStyleNode(NodeContext context) : base(context)
        {
            Color(ImGuiCol.Text);
            Color(ImGuiCol.TextDisabled);
            Color(ImGuiCol.TextSelectedBg);
        }
    }
}
