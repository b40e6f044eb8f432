// Stand-in for VL.ImGui's Context (outside runtime, written from the callers): one ImGui context; Update(widget) draws a
// widget into the frame that is running on it.
using System;
using ImGuiNET;

namespace VL.ImGui
{
    public sealed class Context : IDisposable
    {
        public Context()
        {
            var previous = ImGuiNET.ImGui.GetCurrentContext();
            Handle = ImGuiNET.ImGui.CreateContext();
            ImGuiNET.ImGui.SetCurrentContext(previous == IntPtr.Zero ? Handle : previous);
        }

        /// <summary>The native ImGui context.</summary>
        public IntPtr Handle { get; private set; }

        /// <summary>Makes this context the one that ImGui calls go to.</summary>
        public void MakeCurrent() => ImGuiNET.ImGui.SetCurrentContext(Handle);

        /// <summary>Draws the widget (nothing for null) under its own ID, so widgets with equal labels do not clash.</summary>
        public void Update(Widget widget)
        {
            if (widget is null)
                return;
            ImGuiNET.ImGui.PushID(widget.Id);
            try
            {
                widget.UpdateCore(this);
            }
            finally
            {
                ImGuiNET.ImGui.PopID();
            }
        }

        public void Dispose()
        {
            if (Handle == IntPtr.Zero)
                return;
            if (ImGuiNET.ImGui.GetCurrentContext() == Handle)
                ImGuiNET.ImGui.SetCurrentContext(IntPtr.Zero);
            ImGuiNET.ImGui.DestroyContext(Handle);
            Handle = IntPtr.Zero;
        }
    }
}
