// Stand-in for the VL.ImGui container widget nodes that 003's nodes make by name (outside runtime, written from the
// callers): CollapsingHeader, Disabled, MainMenuBar, MenuBar, Menu, TabBar, TabItem, TreeNode, Tooltip, ItemTooltip,
// Group, IndentUnindent, SetItemWidth, SetTextWrapPosition, SetIDCore, Popup, Modal and TableCore. Each wraps the
// content widget on Inputs[0] (TableCore: on Inputs[1], after the column count); channel inputs follow and get what the
// user did, bool outputs tell what the last frame drew.
using System;
using System.Reactive;
using ImGuiNET;
using Stride.Core.Mathematics;
using VL.Core;
using VL.ImGui.Widgets;
using VL.Lib.Reactive;

namespace VL.ImGui.Nodes
{
    /// <summary>A widget node whose drawing is wrapped in an optional style.</summary>
    abstract class StyledWidgetNode : WidgetNode
    {
        protected StyledWidgetNode(NodeContext context) : base(context)
        {
        }

        protected abstract IStyle Style { get; }

        protected abstract void DrawStyled(Context context);

        protected sealed override void Draw(Context context)
        {
            var style = Style;
            style?.Set(context);
            try { DrawStyled(context); }
            finally { style?.Reset(context); }
        }

        /// <summary>Writes the value into the channel when it differs, so observers see changes only.</summary>
        internal static void Push<T>(IChannel<T> channel, T value)
        {
            if (channel != null && !Equals(channel.Value, value))
                channel.Value = value;
        }

        /// <summary>What a click on a close button does: Close Clicked turns true, Visible false, and Closing gets a Unit.</summary>
        internal static void Close(Pin<bool> closeClicked, IChannel<bool> visible, IObserver<Unit> closing)
        {
            closeClicked.Value = true;
            Push(visible, false);
            closing?.OnNext(Unit.Default);
        }
    }

    /// <summary>A node that draws the content widget on Inputs[0], in the style the node may add after its own inputs.</summary>
    abstract class ContentNode : StyledWidgetNode
    {
        protected readonly Pin<Widget> content;
        protected Pin<IStyle> style;

        protected ContentNode(NodeContext context) : base(context)
        {
            content = In<Widget>();
        }

        protected override IStyle Style => style?.Value;

        /// <summary>Draws the content when begin is true, then calls end.</summary>
        protected void DrawContent(Context context, bool begin, Action end)
        {
            if (!begin)
                return;
            try { context.Update(content.Value); }
            finally { end(); }
        }
    }

    [NodeId("CollapsingHeader", "ReGui.Widgets.Internal")]
    sealed class CollapsingHeaderNode : ContentNode
    {
        readonly Pin<string> label;
        readonly Pin<Channel<Unit>> closing;
        readonly Pin<Channel<bool>> visible, collapsed;
        readonly Pin<ImGuiTreeNodeFlags> flags;
        readonly Pin<bool> contentIsVisible, closeClicked;

        public CollapsingHeaderNode(NodeContext context) : base(context)
        {
            label = In("");
            closing = In<Channel<Unit>>();
            visible = In<Channel<bool>>();
            collapsed = In<Channel<bool>>();
            flags = In(ImGuiTreeNodeFlags.None);
            style = In<IStyle>();
            contentIsVisible = Out<bool>();
            closeClicked = Out<bool>();
        }

        protected override void DrawStyled(Context context)
        {
            contentIsVisible.Value = closeClicked.Value = false;
            if (visible.Value != null && !visible.Value.Value)
                return;
            if (collapsed.Value != null)
                ImGuiNET.ImGui.SetNextItemOpen(!collapsed.Value.Value);
            var open = true;
            var shown = closing.Value != null
                ? ImGuiNET.ImGui.CollapsingHeader(label.Value ?? "", ref open, flags.Value)
                : ImGuiNET.ImGui.CollapsingHeader(label.Value ?? "", flags.Value);
            Push(collapsed.Value, !shown);
            if (!open)
                Close(closeClicked, visible.Value, closing.Value);
            if (shown && open)
            {
                contentIsVisible.Value = true;
                context.Update(content.Value);
            }
        }
    }

    [NodeId("Disabled", "ReGui.Widgets.Internal")]
    sealed class DisabledRegionNode : ContentNode
    {
        readonly Pin<bool> disabled;

        public DisabledRegionNode(NodeContext context) : base(context)
        {
            disabled = In(true);
            style = In<IStyle>();
        }

        protected override void DrawStyled(Context context)
        {
            ImGuiNET.ImGui.BeginDisabled(disabled.Value);
            DrawContent(context, true, ImGuiNET.ImGui.EndDisabled);
        }
    }

    [NodeId("MainMenuBar", "ReGui.Widgets.Internal")]
    sealed class MainMenuBarNode : ContentNode
    {
        public MainMenuBarNode(NodeContext context) : base(context)
        {
            style = In<IStyle>();
        }

        protected override void DrawStyled(Context context)
        {
            DrawContent(context, ImGuiNET.ImGui.BeginMainMenuBar(), ImGuiNET.ImGui.EndMainMenuBar);
        }
    }

    /// <summary>The menu bar of the window it is drawn in (the window needs the MenuBar flag).</summary>
    [NodeId("MenuBar", "ReGui.Widgets.Internal")]
    sealed class MenuBarNode : ContentNode
    {
        public MenuBarNode(NodeContext context) : base(context)
        {
            style = In<IStyle>();
        }

        protected override void DrawStyled(Context context)
        {
            DrawContent(context, ImGuiNET.ImGui.BeginMenuBar(), ImGuiNET.ImGui.EndMenuBar);
        }
    }

    [NodeId("Menu", "ReGui.Widgets.Internal")]
    sealed class MenuNode : ContentNode
    {
        readonly Pin<string> label;
        readonly Pin<bool> enabled;

        public MenuNode(NodeContext context) : base(context)
        {
            label = In("Menu");
            enabled = In(true);
            style = In<IStyle>();
        }

        protected override void DrawStyled(Context context)
        {
            DrawContent(context, ImGuiNET.ImGui.BeginMenu(label.Value ?? "", enabled.Value), ImGuiNET.ImGui.EndMenu);
        }
    }

    [NodeId("TabBar", "ReGui.Widgets.Internal")]
    sealed class TabBarNode : ContentNode
    {
        readonly Pin<string> label;
        readonly Pin<ImGuiTabBarFlags> flags;

        public TabBarNode(NodeContext context) : base(context)
        {
            label = In("TabBar");
            flags = In(ImGuiTabBarFlags.None);
            style = In<IStyle>();
        }

        protected override void DrawStyled(Context context)
        {
            DrawContent(context, ImGuiNET.ImGui.BeginTabBar(label.Value ?? "", flags.Value), ImGuiNET.ImGui.EndTabBar);
        }
    }

    /// <summary>A tab: Active selects it when set to true and tells whether it is the selected one.</summary>
    [NodeId("TabItem", "ReGui.Widgets.Internal")]
    sealed class TabItemNode : ContentNode
    {
        readonly Pin<string> label;
        readonly Pin<Channel<Unit>> closing;
        readonly Pin<Channel<bool>> visible, active;
        readonly Pin<ImGuiTabItemFlags> flags;
        readonly Pin<bool> contentIsVisible, closeClicked;
        bool wasActive;

        public TabItemNode(NodeContext context) : base(context)
        {
            label = In("Tab");
            closing = In<Channel<Unit>>();
            visible = In<Channel<bool>>();
            active = In<Channel<bool>>();
            flags = In(ImGuiTabItemFlags.None);
            style = In<IStyle>();
            contentIsVisible = Out<bool>();
            closeClicked = Out<bool>();
        }

        protected override void DrawStyled(Context context)
        {
            contentIsVisible.Value = closeClicked.Value = false;
            if (visible.Value != null && !visible.Value.Value)
                return;
            var tabFlags = flags.Value;
            if (active.Value != null && active.Value.Value && !wasActive)
                tabFlags |= ImGuiTabItemFlags.SetSelected;
            var open = true;
            var selected = closing.Value != null
                ? ImGuiNET.ImGui.BeginTabItem(label.Value ?? "", ref open, tabFlags)
                : NativeCalls.BeginTabItem(label.Value ?? "", tabFlags);
            wasActive = selected;
            Push(active.Value, selected);
            if (!open)
                Close(closeClicked, visible.Value, closing.Value);
            if (!selected)
                return;
            try
            {
                contentIsVisible.Value = true;
                context.Update(content.Value);
            }
            finally
            {
                ImGuiNET.ImGui.EndTabItem();
            }
        }
    }

    [NodeId("TreeNode", "ReGui.Widgets.Internal")]
    sealed class TreeNodeNode : ContentNode
    {
        readonly Pin<string> label;
        readonly Pin<Channel<bool>> collapsed;
        readonly Pin<ImGuiTreeNodeFlags> flags;
        readonly Pin<bool> contentIsVisible;

        public TreeNodeNode(NodeContext context) : base(context)
        {
            label = In("");
            collapsed = In<Channel<bool>>();
            flags = In(ImGuiTreeNodeFlags.None);
            style = In<IStyle>();
            contentIsVisible = Out<bool>();
        }

        protected override void DrawStyled(Context context)
        {
            if (collapsed.Value != null)
                ImGuiNET.ImGui.SetNextItemOpen(!collapsed.Value.Value);
            var open = ImGuiNET.ImGui.TreeNodeEx(label.Value ?? "", flags.Value);
            contentIsVisible.Value = open;
            Push(collapsed.Value, !open);
            if (!open)
                return;
            try { context.Update(content.Value); }
            finally
            {
                if ((flags.Value & ImGuiTreeNodeFlags.NoTreePushOnOpen) == 0)
                    ImGuiNET.ImGui.TreePop();
            }
        }
    }

    /// <summary>A table (see <see cref="TableInputs"/>) drawn in the style on Inputs[6].</summary>
    [NodeId("TableCore", "ReGui.Widgets.Internal")]
    sealed class RetainedTableCoreNode : StyledWidgetNode
    {
        readonly TableInputs table;
        readonly Pin<IStyle> style;

        public RetainedTableCoreNode(NodeContext context) : base(context)
        {
            table = new TableInputs(this);
            style = In<IStyle>();
        }

        protected override IStyle Style => style.Value;

        protected override void DrawStyled(Context context) => table.Draw(context);
    }

    /// <summary>A tooltip window with the content, shown where it is drawn (typically while an item is hovered).</summary>
    [NodeId("Tooltip", "ReGui.Widgets.Internal")]
    sealed class TooltipNode : ContentNode
    {
        public TooltipNode(NodeContext context) : base(context)
        {
            style = In<IStyle>();
        }

        protected override void DrawStyled(Context context)
        {
            ImGuiNET.ImGui.BeginTooltip();
            DrawContent(context, true, ImGuiNET.ImGui.EndTooltip);
        }
    }

    /// <summary>A tooltip with the content while the item drawn before it is hovered.</summary>
    [NodeId("ItemTooltip", "ReGui.Widgets.Internal")]
    sealed class ItemTooltipNode : ContentNode
    {
        public ItemTooltipNode(NodeContext context) : base(context)
        {
            style = In<IStyle>();
        }

        protected override void DrawStyled(Context context)
        {
            if (!ImGuiNET.ImGui.IsItemHovered())
                return;
            ImGuiNET.ImGui.BeginTooltip();
            DrawContent(context, true, ImGuiNET.ImGui.EndTooltip);
        }
    }

    /// <summary>The content as one group, so item queries after it see the whole group.</summary>
    [NodeId("Group", "ReGui.Commands.Internal")]
    sealed class GroupNode : ContentNode
    {
        public GroupNode(NodeContext context) : base(context)
        {
            style = In<IStyle>();
        }

        protected override void DrawStyled(Context context)
        {
            ImGuiNET.ImGui.BeginGroup();
            DrawContent(context, true, ImGuiNET.ImGui.EndGroup);
        }
    }

    /// <summary>Draws the content between a push of the value on Inputs[1] and the matching pop.</summary>
    abstract class PushPopNode<T> : ContentNode
    {
        readonly Pin<T> value;
        readonly Action<T> push, pop;

        protected PushPopNode(NodeContext context, T defaultValue, Action<T> push, Action<T> pop) : base(context)
        {
            value = In(defaultValue);
            this.push = push;
            this.pop = pop;
        }

        protected override void DrawStyled(Context context)
        {
            push(value.Value);
            DrawContent(context, true, () => pop(value.Value));
        }
    }

    /// <summary>The content indented by the amount (0: ImGui's indent spacing).</summary>
    [NodeId("IndentUnindent", "ReGui.Widgets.Internal")]
    sealed class IndentUnindentNode : PushPopNode<float>
    {
        public IndentUnindentNode(NodeContext context) : base(context, 0f, ImGuiNET.ImGui.Indent, ImGuiNET.ImGui.Unindent)
        {
        }
    }

    /// <summary>Draws the content with an item width (in pixels; negative values align to the right edge).</summary>
    [NodeId("SetItemWidth", "ReGui.Widgets.Internal")]
    sealed class SetItemWidthNode : PushPopNode<float>
    {
        public SetItemWidthNode(NodeContext context) : base(context, 0f, ImGuiNET.ImGui.PushItemWidth, _ => ImGuiNET.ImGui.PopItemWidth())
        {
        }
    }

    /// <summary>Draws the content with text wrapping at the position (0: at the window's right edge; negative: no wrapping).</summary>
    [NodeId("SetTextWrapPosition", "ReGui.Widgets.Internal.Internal")]
    [NodeId("SetTextWrapPosition", "ImGui")]
    sealed class SetTextWrapPositionNode : PushPopNode<float>
    {
        public SetTextWrapPositionNode(NodeContext context) : base(context, 0f, ImGuiNET.ImGui.PushTextWrapPos, _ => ImGuiNET.ImGui.PopTextWrapPos())
        {
        }
    }

    /// <summary>Draws the content under an ID, so equal labels inside differ from the same labels elsewhere.</summary>
    [NodeId("SetIDCore", "ReGui.Commands.Internal")]
    sealed class SetIDCoreNode : PushPopNode<string>
    {
        public SetIDCoreNode(NodeContext context) : base(context, "", id => ImGuiNET.ImGui.PushID(id ?? ""), _ => ImGuiNET.ImGui.PopID())
        {
        }
    }

    [NodeId("Popup", "ReGui.Widgets.Internal")]
    sealed class PopupNode : Node
    {
        readonly Popup popup = new Popup();
        readonly Pin<Widget> content;
        readonly Pin<string> label;
        readonly Pin<Channel<Vector2>> position;
        readonly Pin<Channel<bool>> visible;
        readonly Pin<ImGuiWindowFlags> flags;
        readonly Pin<IStyle> style;
        readonly Pin<bool> contentIsVisible;

        public PopupNode(NodeContext context) : base(context)
        {
            content = In<Widget>();
            label = In("Popup");
            position = In<Channel<Vector2>>();
            visible = In<Channel<bool>>();
            flags = In(ImGuiWindowFlags.None);
            style = In<IStyle>();
            Out<Popup>(popup);
            contentIsVisible = Out<bool>();

            popup.Sync = p =>
            {
                p.Content = content.Value;
                p.Label = label.Value;
                p.Position = position.Value;
                p.Visible = visible.Value;
                p.Flags = flags.Value;
                p.Style = style.Value;
            };
            popup.Drawn = p => contentIsVisible.Value = p.ContentIsVisible;
        }
    }

    [NodeId("Modal", "ReGui.Widgets.Internal")]
    sealed class ModalNode : Node
    {
        readonly Modal modal = new Modal();
        readonly Pin<Widget> content;
        readonly Pin<string> label;
        readonly Pin<Channel<Unit>> closing;
        readonly Pin<Channel<RectangleF>> bounds;
        readonly Pin<Channel<bool>> visible;
        readonly Pin<ImGuiWindowFlags> flags;
        readonly Pin<IStyle> style;
        readonly Pin<bool> contentIsVisible, closeClicked;

        public ModalNode(NodeContext context) : base(context)
        {
            content = In<Widget>();
            label = In("Modal");
            closing = In<Channel<Unit>>();
            bounds = In<Channel<RectangleF>>();
            visible = In<Channel<bool>>();
            flags = In(ImGuiWindowFlags.None);
            style = In<IStyle>();
            Out<Modal>(modal);
            contentIsVisible = Out<bool>();
            closeClicked = Out<bool>();

            modal.Sync = m =>
            {
                m.Content = content.Value;
                m.Label = label.Value;
                m.Closing = closing.Value;
                m.Bounds = bounds.Value;
                m.Visible = visible.Value;
                m.Flags = flags.Value;
                m.Style = style.Value;
            };
            modal.Drawn = m =>
            {
                contentIsVisible.Value = m.ContentIsVisible;
                closeClicked.Value = m.CloseClicked;
            };
        }
    }
}
