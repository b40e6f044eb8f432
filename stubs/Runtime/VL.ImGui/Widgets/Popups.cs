// Stand-in for VL.ImGui's Popup, Modal and ModalWindow widgets (outside runtime, written from the callers): popups whose
// visibility follows a Channel<bool> (Popup, Modal) or Open()/Close() calls (ModalWindow).
using System;
using System.Reactive;
using ImGuiNET;
using Stride.Core.Mathematics;
using VL.Lib.Reactive;

namespace VL.ImGui.Widgets
{
    /// <summary>A popup that opens while its Visible channel is true and sets it to false when ImGui closes it.</summary>
    public abstract class ChannelPopup<TSelf> : Widget where TSelf : ChannelPopup<TSelf>
    {
        internal Widget Content;
        internal string Label;
        internal Channel<bool> Visible;
        internal ImGuiWindowFlags Flags;
        internal IStyle Style;

        /// <summary>Whether the content was drawn in the last frame.</summary>
        internal bool ContentIsVisible;

        /// <summary>Called before drawing (to take the node's input values) and after it (to hand out what was drawn).</summary>
        internal Action<TSelf> Sync, Drawn;

        internal protected override void UpdateCore(Context context)
        {
            Sync?.Invoke((TSelf)this);
            try { Draw(context); }
            finally { Drawn?.Invoke((TSelf)this); }
        }

        protected abstract string DefaultLabel { get; }

        /// <summary>Opens the popup first when openNow is true; returns whether ImGui shows it.</summary>
        protected abstract bool Begin(string id, bool openNow);

        void Draw(Context context)
        {
            var id = string.IsNullOrEmpty(Label) ? DefaultLabel : Label;
            ContentIsVisible = false;
            Style?.Set(context);
            try
            {
                if (!Begin(id, Visible != null && Visible.Value && !ImGuiNET.ImGui.IsPopupOpen(id)))
                {
                    if (Visible != null && Visible.Value)
                        Visible.Value = false;
                    return;
                }
                try
                {
                    ContentIsVisible = true;
                    if (Visible != null && !Visible.Value)
                        ImGuiNET.ImGui.CloseCurrentPopup();
                    context.Update(Content);
                }
                finally
                {
                    ImGuiNET.ImGui.EndPopup();
                }
            }
            finally
            {
                Style?.Reset(context);
            }
        }
    }

    /// <summary>A popup at the Position channel's value, when one is given.</summary>
    public class Popup : ChannelPopup<Popup>
    {
        internal Channel<Vector2> Position;

        protected override string DefaultLabel => "Popup";

        protected override bool Begin(string id, bool openNow)
        {
            if (openNow)
            {
                if (Position != null)
                    ImGuiNET.ImGui.SetNextWindowPos(Position.Value.ToImGui());
                ImGuiNET.ImGui.OpenPopup(id);
            }
            return ImGuiNET.ImGui.BeginPopup(id, Flags);
        }
    }

    /// <summary>A modal popup with a close button (when a Closing channel is given) in the Bounds channel's rectangle, when one is given.</summary>
    public class Modal : ChannelPopup<Modal>
    {
        internal Channel<Unit> Closing;
        internal Channel<RectangleF> Bounds;

        internal bool CloseClicked;

        protected override string DefaultLabel => "Modal";

        protected override bool Begin(string id, bool openNow)
        {
            CloseClicked = false;
            if (openNow)
                ImGuiNET.ImGui.OpenPopup(id);
            if (Bounds != null && Bounds.Value.Width > 0 && Bounds.Value.Height > 0)
            {
                ImGuiNET.ImGui.SetNextWindowPos(new System.Numerics.Vector2(Bounds.Value.X, Bounds.Value.Y));
                ImGuiNET.ImGui.SetNextWindowSize(new System.Numerics.Vector2(Bounds.Value.Width, Bounds.Value.Height));
            }
            var open = true;
            var visible = Closing != null ? ImGuiNET.ImGui.BeginPopupModal(id, ref open, Flags) : NativeCalls.BeginPopupModal(id, Flags);
            if (!open)
            {
                CloseClicked = true;
                Closing.OnNext(Unit.Default);
            }
            return visible;
        }
    }

    /// <summary>A PopupWindow shown as a modal popup.</summary>
    public class ModalWindow : PopupWindow
    {
        protected override bool Begin(string id) => NativeCalls.BeginPopupModal(id, Flags);
    }

    static class PopupConversions
    {
        public static System.Numerics.Vector2 ToImGui(this Vector2 v) => new System.Numerics.Vector2(v.X, v.Y);
    }
}
