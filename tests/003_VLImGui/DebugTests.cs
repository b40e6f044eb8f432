/*
 * Checks that the Debug Version operation returns the native ImGui version, which is expected to
 * start with "1.89".
 */
using Xunit;

namespace Tests.VLImGui
{
    public class DebugTests
    {
        [Fact]
        public void Version_reports_the_native_imgui_version()
        {
            _VL_ImGui_.ImGui.Debug._Operations_.Version(out var version);
            Assert.StartsWith("1.89", version);
        }
    }
}
