// Stand-in for the VL.ImGui style nodes that generated code makes by name (outside runtime, written from the callers):
// Set{Window,Button,Frame,Checkbox,Table,Header,Text,Scroll,Popup,Tab,Spacing,Separator,Slider}Style take on Inputs[0]
// a widget (the program) or a style (DefaultStyle) and optional style values on the next pins; only the values that are
// set are pushed. Outputs[0] is both a widget (pushes, draws the input widget, pops) and an IStyle (Set pushes the input
// style and then its own values, Reset pops them in reverse), so one node serves both kinds of chain.
using System;
using System.Collections.Generic;
using ImGuiNET;
using Stride.Core.Mathematics;
using VL.Core;

namespace VL.ImGui.Nodes
{
    abstract class StyleNode : Node
    {
        readonly Pin<object> input;
        readonly List<Func<bool>> pushers = new List<Func<bool>>();
        readonly List<bool> isColor = new List<bool>();
        readonly Stack<(int colors, int vars)> pushed = new Stack<(int colors, int vars)>();

        protected StyleNode(NodeContext context) : base(context)
        {
            input = In<object>();
            Out<Widget>(new StyleWidget(this));
        }

        protected void Color(ImGuiCol col) => Add<Color4>(true, value => ImGuiNET.ImGui.PushStyleColor(col, value.ToNumerics()));

        protected void Vector(ImGuiStyleVar var) => Add<Vector2>(false, value => ImGuiNET.ImGui.PushStyleVar(var, value.ToNumerics()));

        protected void Float(ImGuiStyleVar var) => Add<float>(false, value => ImGuiNET.ImGui.PushStyleVar(var, value));

        /// <summary>Adds an optional input whose value, when set, is pushed by push.</summary>
        void Add<T>(bool color, Action<T> push)
        {
            var pin = In<Optional<T>>();
            pushers.Add(() =>
            {
                if (!pin.Value.HasValue)
                    return false;
                push(pin.Value.Value);
                return true;
            });
            isColor.Add(color);
        }

        void Push()
        {
            int colors = 0, vars = 0;
            for (int i = 0; i < pushers.Count; i++)
                if (pushers[i]())
                {
                    if (isColor[i]) colors++;
                    else vars++;
                }
            pushed.Push((colors, vars));
        }

        void Pop()
        {
            var (colors, vars) = pushed.Pop();
            ImGuiNET.ImGui.PopStyleColor(colors);
            ImGuiNET.ImGui.PopStyleVar(vars);
        }

        sealed class StyleWidget : Widget, IStyle
        {
            readonly StyleNode node;

            public StyleWidget(StyleNode node) { this.node = node; }

            internal protected override void UpdateCore(Context context)
            {
                node.Push();
                try { context.Update(node.input.Value as Widget); }
                finally { node.Pop(); }
            }

            public void Set(Context context)
            {
                (node.input.Value as IStyle)?.Set(context);
                node.Push();
            }

            public void Reset(Context context)
            {
                node.Pop();
                (node.input.Value as IStyle)?.Reset(context);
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
            // Inputs[4], a string (DefaultStyle writes an empty one), has no ImGui style item to push.
            In<string>();
        }
    }

    [NodeId("SetScrollStyle", "ImGui.Styling")]
    sealed class SetScrollStyleNode : StyleNode
    {
        public SetScrollStyleNode(NodeContext context) : base(context)
        {
            Color(ImGuiCol.ScrollbarBg);
            Color(ImGuiCol.ScrollbarGrab);
            Color(ImGuiCol.ScrollbarGrabHovered);
            Color(ImGuiCol.ScrollbarGrabActive);
            Float(ImGuiStyleVar.ScrollbarSize);
            Float(ImGuiStyleVar.ScrollbarRounding);
        }
    }

    [NodeId("SetPopupStyle", "ImGui.Styling")]
    sealed class SetPopupStyleNode : StyleNode
    {
        public SetPopupStyleNode(NodeContext context) : base(context)
        {
            Color(ImGuiCol.PopupBg);
            Color(ImGuiCol.ModalWindowDimBg);
            Float(ImGuiStyleVar.PopupRounding);
            Float(ImGuiStyleVar.PopupBorderSize);
        }
    }

    [NodeId("SetTabStyle", "ImGui.Styling")]
    sealed class SetTabStyleNode : StyleNode
    {
        public SetTabStyleNode(NodeContext context) : base(context)
        {
            Color(ImGuiCol.Tab);
            Color(ImGuiCol.TabHovered);
            Color(ImGuiCol.TabActive);
            Color(ImGuiCol.TabUnfocused);
            Color(ImGuiCol.TabUnfocusedActive);
            Float(ImGuiStyleVar.TabRounding);
            // Inputs[7], a float that DefaultStyle leaves unset, matches no style variable of ImGui.NET 1.89.1.
            In<Optional<float>>();
        }
    }

    [NodeId("SetSpacingStyle", "ImGui.Styling")]
    sealed class SetSpacingStyleNode : StyleNode
    {
        public SetSpacingStyleNode(NodeContext context) : base(context)
        {
            Vector(ImGuiStyleVar.ItemSpacing);
            Vector(ImGuiStyleVar.ItemInnerSpacing);
        }
    }

    [NodeId("SetSeparatorStyle", "ImGui.Styling")]
    sealed class SetSeparatorStyleNode : StyleNode
    {
        public SetSeparatorStyleNode(NodeContext context) : base(context)
        {
            Color(ImGuiCol.Separator);
            Color(ImGuiCol.SeparatorHovered);
            Color(ImGuiCol.SeparatorActive);
            // Inputs[4..6], the separator size and two vectors, have no style variable in ImGui.NET 1.89.1.
            In<Optional<float>>();
            In<Optional<Vector2>>();
            In<Optional<Vector2>>();
        }
    }

    [NodeId("SetSliderStyle", "ImGui.Styling")]
    sealed class SetSliderStyleNode : StyleNode
    {
        public SetSliderStyleNode(NodeContext context) : base(context)
        {
            Color(ImGuiCol.SliderGrab);
            Color(ImGuiCol.SliderGrabActive);
        }
    }
}
