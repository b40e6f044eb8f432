// Stand-in for VL.ImGui's PopupWindow (outside runtime, written from the callers): a widget that shows its content in a
// popup window once Open() was called, until Close() or the user closes it.
using System;
using ImGuiNET;
using Stride.Core.Mathematics;

namespace VL.ImGui.Widgets
{
    public class PopupWindow : Widget
    {
        bool openRequested, closeRequested;

        internal Widget Content;
        internal string Label = "Popup";
        internal RectangleF Bounds;
        internal ImGuiWindowFlags Flags;

        /// <summary>Called before drawing, to take the node's input values.</summary>
        internal Action<PopupWindow> Sync;

        public void Open() => openRequested = true;

        public void Close() => closeRequested = true;

        internal protected override void UpdateCore(Context context)
        {
            Sync?.Invoke(this);
            var id = string.IsNullOrEmpty(Label) ? "Popup" : Label;
            if (openRequested)
            {
                ImGuiNET.ImGui.OpenPopup(id);
                openRequested = false;
            }
            if (Bounds.Width > 0 && Bounds.Height > 0)
            {
                ImGuiNET.ImGui.SetNextWindowPos(new System.Numerics.Vector2(Bounds.X, Bounds.Y));
                ImGuiNET.ImGui.SetNextWindowSize(new System.Numerics.Vector2(Bounds.Width, Bounds.Height));
            }
            if (!Begin(id))
                return;
            try
            {
                if (closeRequested)
                {
                    ImGuiNET.ImGui.CloseCurrentPopup();
                    closeRequested = false;
                }
                context.Update(Content);
            }
            finally
            {
                ImGuiNET.ImGui.EndPopup();
            }
        }

        protected virtual bool Begin(string id) => ImGuiNET.ImGui.BeginPopup(id, Flags);
    }
}
