// Stand-in for the VL.ImGui widget nodes that generated code makes by name (outside runtime, written from the callers):
// Window, WindowCore (the window of 003's Window_P: immediate, with channels), Text, Button, Checkbox, Combo (String),
// Input (String Hint), Input (String Multiline), ProgressBar, Dummy, TableSetupColumn, Tooltip (String), IsItemHovered
// and ImmediateModeWidget. Value widgets put a BehaviorSubject on Outputs[1]: it gets what the user chose, and what the
// program pushes into it is what the widget shows.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Subjects;
using ImGuiNET;
using Stride.Core.Mathematics;
using VL.Core;
using VL.ImGui.Widgets;
using VL.Lib.Reactive;

namespace VL.ImGui.Nodes
{
    [NodeId("Window", "ImGui")]
    sealed class WindowNode : WidgetNode
    {
        readonly Pin<Widget> content;
        readonly Pin<string> name;
        readonly Pin<bool> closeButton, fullscreen;
        readonly Pin<RectangleF> bounds;
        readonly Pin<bool> setBounds;
        readonly Pin<IEnumerable<Widget>> menu;
        readonly Pin<ImGuiWindowFlags> flags;
        readonly Pin<bool> closing;

        public WindowNode(NodeContext context) : base(context)
        {
            content = In<Widget>();
            name = In("Window");
            closeButton = In(true);
            fullscreen = In(false);
            bounds = In(new RectangleF(0, 0, 400, 300));
            setBounds = In(false);
            menu = In<IEnumerable<Widget>>();
            flags = In(ImGuiWindowFlags.None);
            closing = Out<bool>();
        }

        protected override void Draw(Context context)
        {
            var windowFlags = flags.Value;
            var menuWidgets = (menu.Value ?? Enumerable.Empty<Widget>()).Where(w => w != null).ToList();
            if (menuWidgets.Count > 0)
                windowFlags |= ImGuiWindowFlags.MenuBar;
            if (fullscreen.Value)
            {
                var viewport = ImGuiNET.ImGui.GetMainViewport();
                ImGuiNET.ImGui.SetNextWindowPos(viewport.WorkPos);
                ImGuiNET.ImGui.SetNextWindowSize(viewport.WorkSize);
            }
            else if (setBounds.Value)
                WindowDrawing.SetNextBounds(bounds.Value);
            WindowDrawing.Draw(name.Value, closeButton.Value, windowFlags, visible =>
            {
                if (!visible)
                    return;
                // With the MenuBar flag but no menu widgets the bar stays empty.
                if ((windowFlags & ImGuiWindowFlags.MenuBar) != 0 && ImGuiNET.ImGui.BeginMenuBar())
                {
                    foreach (var m in menuWidgets)
                        context.Update(m);
                    ImGuiNET.ImGui.EndMenuBar();
                }
                context.Update(content.Value);
            }, out var open);
            closing.Value = !open;
        }
    }

    /// <summary>What both window nodes share: the next window's bounds, and Begin and End around the window's body.</summary>
    static class WindowDrawing
    {
        public static void SetNextBounds(RectangleF b)
        {
            ImGuiNET.ImGui.SetNextWindowPos(new System.Numerics.Vector2(b.X, b.Y));
            ImGuiNET.ImGui.SetNextWindowSize(new System.Numerics.Vector2(b.Width, b.Height));
        }

        /// <summary>Begins the window (with a close button when asked), runs the body with whether ImGui shows the content,
        /// and ends the window. Returns whether the content was shown; open turns false when the close button was clicked.</summary>
        public static bool Draw(string name, bool closeButton, ImGuiWindowFlags flags, Action<bool> body, out bool open)
        {
            var label = string.IsNullOrEmpty(name) ? "Window" : name;
            open = true;
            var visible = closeButton ? ImGuiNET.ImGui.Begin(label, ref open, flags) : ImGuiNET.ImGui.Begin(label, flags);
            try { body(visible); }
            finally { ImGuiNET.ImGui.End(); }
            return visible;
        }
    }

    /// <summary>The window of 003's Window_P, drawn in Update: shown while the Visible channel is true, collapsed while
    /// Collapsed is, placed at the Bounds channel's rectangle when that changes, with a close button when Closing is given.
    /// A collapse or close by the user goes back into the channels; the outputs tell what this frame drew.</summary>
    [NodeId("WindowCore", "ImGui.Widgets.Internal")]
    sealed class WindowCoreNode : ImmediateNode
    {
        readonly Pin<Widget> content;
        readonly Pin<string> name;
        readonly Pin<Optional<IChannel<Unit>>> closing;
        readonly Pin<IChannel<RectangleF>> bounds;
        readonly Pin<IChannel<bool>> visible, collapsed;
        readonly Pin<ImGuiWindowFlags> flags;
        readonly Pin<IStyle> style;
        readonly Pin<bool> contentIsVisible, closeClicked;
        RectangleF placed;

        public WindowCoreNode(NodeContext context) : base(context)
        {
            content = In<Widget>();
            name = In("Window");
            closing = In<Optional<IChannel<Unit>>>();
            bounds = In<IChannel<RectangleF>>();
            visible = In<IChannel<bool>>();
            collapsed = In<IChannel<bool>>();
            flags = In(ImGuiWindowFlags.None);
            style = In<IStyle>();
            ContextOutput();
            contentIsVisible = Out<bool>();
            closeClicked = Out<bool>();
        }

        protected override void Update(Context context)
        {
            contentIsVisible.Value = closeClicked.Value = false;
            if (visible.Value != null && !visible.Value.Value)
                return;
            if (collapsed.Value != null)
                ImGuiNET.ImGui.SetNextWindowCollapsed(collapsed.Value.Value);
            // Placed when the rectangle changes, so the user can move and resize the window in between.
            var b = bounds.Value?.Value ?? default(RectangleF);
            if (b != placed && b.Width > 0 && b.Height > 0)
                WindowDrawing.SetNextBounds(b);
            placed = b;
            var s = style.Value;
            s?.Set(context);
            bool open;
            try
            {
                contentIsVisible.Value = WindowDrawing.Draw(name.Value, closing.Value.HasValue, flags.Value, shown =>
                {
                    StyledWidgetNode.Push(collapsed.Value, ImGuiNET.ImGui.IsWindowCollapsed());
                    if (shown)
                        context.Update(content.Value);
                }, out open);
            }
            finally { s?.Reset(context); }
            if (!open)
                StyledWidgetNode.Close(closeClicked, visible.Value, closing.Value.Value);
        }
    }

    [NodeId("Text", "ImGui.Widgets")]
    sealed class TextNode : WidgetNode
    {
        readonly Pin<string> text;
        readonly Pin<bool> disabled;

        public TextNode(NodeContext context) : base(context)
        {
            text = In("");
            disabled = In(false);
        }

        protected override void Draw(Context context)
        {
            ImGuiNET.ImGui.BeginDisabled(disabled.Value);
            ImGuiNET.ImGui.TextUnformatted(text.Value ?? "");
            ImGuiNET.ImGui.EndDisabled();
        }
    }

    [NodeId("Button", "ImGui.Widgets")]
    sealed class ButtonNode : WidgetNode
    {
        readonly Pin<string> label;
        readonly Pin<Vector2> size;
        readonly BehaviorSubject<bool> value = new BehaviorSubject<bool>(false);

        public ButtonNode(NodeContext context) : base(context)
        {
            label = In("Bang");
            size = In<Vector2>();
            Out(value);
        }

        protected override void Draw(Context context)
        {
            if (ImGuiNET.ImGui.Button(label.Value ?? "", size.Value.ToNumerics()))
                value.OnNext(true);
        }

        public override void Dispose() => value.Dispose();
    }

    [NodeId("Checkbox", "ImGui.Widgets")]
    sealed class CheckboxNode : WidgetNode
    {
        readonly Pin<string> label;
        readonly BehaviorSubject<bool> value = new BehaviorSubject<bool>(false);

        public CheckboxNode(NodeContext context) : base(context)
        {
            label = In("Checkbox");
            Out(value);
        }

        protected override void Draw(Context context)
        {
            var v = value.Value;
            if (ImGuiNET.ImGui.Checkbox(label.Value ?? "", ref v))
                value.OnNext(v);
        }

        public override void Dispose() => value.Dispose();
    }

    [NodeId("Combo (String)", "ImGui.Widgets")]
    sealed class ComboStringNode : WidgetNode
    {
        readonly Pin<string> label, format;
        readonly Pin<IEnumerable<string>> items;
        readonly Pin<ImGuiComboFlags> flags;
        readonly BehaviorSubject<string> value = new BehaviorSubject<string>("");

        public ComboStringNode(NodeContext context) : base(context)
        {
            label = In("Combo");
            format = In("");
            items = In<IEnumerable<string>>();
            flags = In(ImGuiComboFlags.None);
            Out(value);
        }

        protected override void Draw(Context context)
        {
            var current = value.Value ?? "";
            // The preview shows the chosen item; a format puts it where "%s" stands.
            var preview = string.IsNullOrEmpty(format.Value) ? current : format.Value.Replace("%s", current);
            if (!ImGuiNET.ImGui.BeginCombo(label.Value ?? "", preview, flags.Value))
                return;
            var i = 0;
            foreach (var item in items.Value ?? Enumerable.Empty<string>())
            {
                ImGuiNET.ImGui.PushID(i++);
                var selected = item == current;
                if (ImGuiNET.ImGui.Selectable(item ?? "", selected))
                    value.OnNext(item);
                if (selected)
                    ImGuiNET.ImGui.SetItemDefaultFocus();
                ImGuiNET.ImGui.PopID();
            }
            ImGuiNET.ImGui.EndCombo();
        }

        public override void Dispose() => value.Dispose();
    }

    static class TextInput
    {
        /// <summary>Room for typing when the node's max length is not set.</summary>
        public const int DefaultMaxLength = 1024;

        public static uint MaxLength(int maxLength) => (uint)(maxLength > 0 ? maxLength : DefaultMaxLength);
    }

    [NodeId("Input (String Hint)", "ImGui.Widgets")]
    sealed class InputStringHintNode : WidgetNode
    {
        readonly Pin<string> label, hint;
        readonly Pin<int> maxLength;
        readonly Pin<ImGuiInputTextFlags> flags;
        readonly BehaviorSubject<string> value = new BehaviorSubject<string>("");

        public InputStringHintNode(NodeContext context) : base(context)
        {
            label = In("Input");
            hint = In("");
            maxLength = In(100);
            flags = In(ImGuiInputTextFlags.None);
            Out(value);
        }

        protected override void Draw(Context context)
        {
            var text = value.Value ?? "";
            if (ImGuiNET.ImGui.InputTextWithHint(label.Value ?? "", hint.Value ?? "", ref text, TextInput.MaxLength(maxLength.Value), flags.Value))
                value.OnNext(text);
        }

        public override void Dispose() => value.Dispose();
    }

    [NodeId("Input (String Multiline)", "ImGui.Widgets")]
    sealed class InputStringMultilineNode : WidgetNode
    {
        readonly Pin<string> label;
        readonly Pin<int> maxLength;
        readonly Pin<Vector2> size;
        readonly Pin<ImGuiInputTextFlags> flags;
        readonly BehaviorSubject<string> value = new BehaviorSubject<string>("");

        public InputStringMultilineNode(NodeContext context) : base(context)
        {
            label = In("Input");
            maxLength = In(100);
            size = In<Vector2>();
            flags = In(ImGuiInputTextFlags.None);
            Out(value);
        }

        protected override void Draw(Context context)
        {
            var text = value.Value ?? "";
            if (ImGuiNET.ImGui.InputTextMultiline(label.Value ?? "", ref text, TextInput.MaxLength(maxLength.Value), size.Value.ToNumerics(), flags.Value))
                value.OnNext(text);
        }

        public override void Dispose() => value.Dispose();
    }

    [NodeId("ProgressBar", "ImGui.Widgets")]
    sealed class ProgressBarNode : WidgetNode
    {
        readonly Pin<string> label;
        readonly Pin<float> fraction;
        readonly Pin<string> overlay;
        readonly Pin<Vector2> size;

        public ProgressBarNode(NodeContext context) : base(context)
        {
            label = In("");
            fraction = In(0f);
            overlay = In("");
            size = In<Vector2>();
        }

        protected override void Draw(Context context)
        {
            // The label only names the item; ImGui draws no label beside a progress bar.
            ImGuiNET.ImGui.PushID(label.Value ?? "");
            ImGuiNET.ImGui.ProgressBar(fraction.Value, size.Value.ToNumerics(), string.IsNullOrEmpty(overlay.Value) ? null : overlay.Value);
            ImGuiNET.ImGui.PopID();
        }
    }

    [NodeId("Dummy", "ImGui.Widgets")]
    sealed class DummyNode : WidgetNode
    {
        readonly Pin<Vector2> size;

        public DummyNode(NodeContext context) : base(context)
        {
            size = In<Vector2>();
        }

        protected override void Draw(Context context) => ImGuiNET.ImGui.Dummy(size.Value.ToNumerics());
    }

    [NodeId("TableSetupColumn", "ImGui.Widgets")]
    sealed class TableSetupColumnNode : WidgetNode
    {
        readonly Pin<string> label;
        readonly Pin<ImGuiTableColumnFlags> flags;
        readonly Pin<float> width;

        public TableSetupColumnNode(NodeContext context) : base(context)
        {
            label = In("");
            flags = In(ImGuiTableColumnFlags.None);
            width = In(0f);
        }

        protected override void Draw(Context context) => ImGuiNET.ImGui.TableSetupColumn(label.Value ?? "", flags.Value, width.Value);
    }

    /// <summary>Shows a tooltip with the text while it is drawn (the program draws it when the item before it is hovered).</summary>
    [NodeId("Tooltip (String)", "ImGui.Widgets")]
    sealed class TooltipStringNode : WidgetNode
    {
        readonly Pin<string> text;

        public TooltipStringNode(NodeContext context) : base(context)
        {
            text = In("");
        }

        protected override void Draw(Context context)
        {
            ImGuiNET.ImGui.BeginTooltip();
            ImGuiNET.ImGui.TextUnformatted(text.Value ?? "");
            ImGuiNET.ImGui.EndTooltip();
        }
    }

    /// <summary>Reports on Outputs[1] whether the item drawn before it was hovered in the last frame.</summary>
    [NodeId("IsItemHovered", "ImGui")]
    sealed class IsItemHoveredNode : WidgetNode
    {
        readonly Pin<bool> hovered;

        public IsItemHoveredNode(NodeContext context) : base(context)
        {
            hovered = Out<bool>();
        }

        protected override void Draw(Context context) => hovered.Value = ImGuiNET.ImGui.IsItemHovered();
    }

    [NodeId("ImmediateModeWidget", "ImGui")]
    [NodeId("ImmediateModeWidget", "ReGui.Internal")]
    sealed class ImmediateModeWidgetNode : Node
    {
        public ImmediateModeWidgetNode(NodeContext context) : base(context)
        {
            var action = In<Action<Context>>();
            Out(new ImmediateModeWidget(() => action.Value));
        }
    }
}
