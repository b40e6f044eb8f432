/*
 * Reads the version string of the linked Dear ImGui library and hands it back through an out
 * parameter.
 */
using System;
using VL.Core.CompilerServices;

namespace _VL_ImGui_.ImGui.Debug
{
    [VL.Core.Element(DocumentId = "HGwjAyY9WlcM6EHVoNooQR", Name = "_Operations_", TracingId = 7124u)]
    public static class _Operations_
    {
        public static void Version(out string Result_Out)
        {
            // ImGuiNET queries the native library for its version at each call.
            var _nf_62f284_0 = ImGuiNET.ImGui.GetVersion();
            Result_Out = _nf_62f284_0;
        }
    }
}
