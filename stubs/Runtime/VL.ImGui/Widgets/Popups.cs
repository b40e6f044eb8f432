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
    public class Popup : Widget
    {
        internal Widget Content;
        internal string Label;
        internal Channel<Vector2> Position;
        internal Channel<bool> Visible;
        internal ImGuiWindowFlags Flags;
        internal IStyle Style;

        /// <summary>Whether the content was drawn in the last frame.</summary>
        internal bool ContentIsVisible;

        /// <summary>Called before drawing (to take the node's input values) and after it (to hand out what was drawn).</summary>
        internal Action<Popup> Sync, Drawn;

        internal protected override void UpdateCore(Context context)
        {
            Sync?.Invoke(this);
            try { Draw(context); }
            finally { Drawn?.Invoke(this); }
        }

        void Draw(Context context)
        {
            var id = string.IsNullOrEmpty(Label) ? "Popup" : Label;
            ContentIsVisible = false;
            Style?.Set(context);
            try
            {
                if (Visible != null && Visible.Value && !ImGuiNET.ImGui.IsPopupOpen(id))
                {
                    if (Position != null)
                        ImGuiNET.ImGui.SetNextWindowPos(Position.Value.ToImGui());
                    ImGuiNET.ImGui.OpenPopup(id);
                }
                if (!ImGuiNET.ImGui.BeginPopup(id, Flags))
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

    /// <summary>A modal popup with a close button (when a Closing channel is given) that follows its Visible channel.</summary>
    public class Modal : Widget
    {
        internal Widget Content;
        internal string Label;
        internal Channel<Unit> Closing;
        internal Channel<RectangleF> Bounds;
        internal Channel<bool> Visible;
        internal ImGuiWindowFlags Flags;
        internal IStyle Style;

        internal bool ContentIsVisible, CloseClicked;

        internal Action<Modal> Sync, Drawn;

        internal protected override void UpdateCore(Context context)
        {
            Sync?.Invoke(this);
            try { Draw(context); }
            finally { Drawn?.Invoke(this); }
        }

        void Draw(Context context)
        {
            var id = string.IsNullOrEmpty(Label) ? "Modal" : Label;
            ContentIsVisible = CloseClicked = false;
            Style?.Set(context);
            try
            {
                if (Visible != null && Visible.Value && !ImGuiNET.ImGui.IsPopupOpen(id))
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
                if (!visible)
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
