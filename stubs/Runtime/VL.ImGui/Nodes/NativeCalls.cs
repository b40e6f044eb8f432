// Stand-in helpers for VL.ImGui's widget nodes (outside runtime): ImGui calls with flags but without a close button,
// which ImGui.NET 1.89.1 offers only through its native entry points.
using System.Text;
using ImGuiNET;

namespace VL.ImGui
{
    static unsafe class NativeCalls
    {
        public static bool BeginTabItem(string label, ImGuiTabItemFlags flags)
        {
            fixed (byte* l = Utf8(label))
                return ImGuiNative.igBeginTabItem(l, null, flags) != 0;
        }

        public static bool BeginPopupModal(string name, ImGuiWindowFlags flags)
        {
            fixed (byte* n = Utf8(name))
                return ImGuiNative.igBeginPopupModal(n, null, flags) != 0;
        }

        static byte[] Utf8(string s)
        {
            var bytes = new byte[Encoding.UTF8.GetByteCount(s ?? "") + 1];
            Encoding.UTF8.GetBytes(s ?? "", 0, (s ?? "").Length, bytes, 0);
            return bytes;
        }
    }
}
