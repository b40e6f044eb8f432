/*
 * Tests text and layout nodes by drawing them in an ImGuiFrame window and then reading ImGui's
 * item rect, item width or IDs. LongText is long enough to wrap at 100 or 150 pixels. Wrapping
 * therefore shows up as a height of several lines or as a width capped at the wrap width.
 */
using ImGuiNET;
using VL.Core;
using Xunit;
using C = _VL_ImGui_.ImGui.Commands;

namespace Tests.VLImGui
{
    public class TextAndLayoutTests
    {
        const string LongText = "a text long enough to need several lines when it wraps at one hundred pixels";

        [Fact]
        public void Multiline_text_wraps_at_its_width()
        {
            using (var frame = new ImGuiFrame())
            {
                var text = _VL_ImGui_.ImGui.Widgets.Text_Multiline_P58iHaKRdFJQOtIYpcCg4K.Create(NodeContext.Default);
                text = text.Update(LongText, 100, false, out var widget);
                var size = System.Numerics.Vector2.Zero;
                var line = 0f;
                frame.InWindow(c =>
                {
                    line = ImGui.GetTextLineHeight();
                    var start = ImGui.GetCursorPosX();
                    c.Update(widget);
                    size = ImGui.GetItemRectSize();
                });
                // Allows one pixel of slack over the 100-pixel wrap width.
                Assert.True(size.X <= 100 + 1, $"width {size.X}");
                // More than two line heights means the text wrapped onto at least three lines.
                Assert.True(size.Y > 2 * line, $"height {size.Y}");
            }
        }

        [Fact]
        public void SetTextWrapPosition_wraps_the_text_of_its_region()
        {
            using (var frame = new ImGuiFrame())
            {
                var wrap = C.SetTextWrapPosition_GSmcuBApNMYMnoPsYElGOL.Create(NodeContext.Default);
                var size = System.Numerics.Vector2.Zero;
                var region = ImGuiFrame.Region(c =>
                {
                    ImGui.TextWrapped(LongText);
                    size = ImGui.GetItemRectSize();
                });
                // The wrap position of 150 holds while the region runs, so the TextWrapped inside
                // stays within 150 pixels.
                frame.InWindow(c => wrap = wrap.Update(c, region, 150, out _));
                Assert.True(size.X <= 150, $"width {size.X}");
            }
        }

        [Fact]
        public void SetItemWidth_sets_the_width_of_the_items_in_its_region()
        {
            using (var frame = new ImGuiFrame())
            {
                var width = C.SetItemWidth_RoWU9MBcYk5PDT3M2PUEjW.Create(NodeContext.Default);
                var seen = 0f;
                var region = ImGuiFrame.Region(c => seen = ImGui.CalcItemWidth());
                frame.InWindow(c => width = width.Update(c, region, 123, out _));
                // CalcItemWidth returns the width the next item would get, here the 123 set by the
                // node.
                Assert.Equal(123, seen);
            }
        }

        [Fact]
        public void SetID_gives_equal_labels_in_different_regions_different_ids()
        {
            using (var frame = new ImGuiFrame())
            {
                var a = C.SetID_DfxhNELRZObLojVG1zUJt2.Create(NodeContext.Default);
                var b = C.SetID_DfxhNELRZObLojVG1zUJt2.Create(NodeContext.Default);
                uint idA = 0, idB = 0, idA2 = 0;
                frame.InWindow(c =>
                {
                    // Each node pushes its own label, so the same "button" label hashes to
                    // different IDs under "a" and "b".
                    a = a.Update(c, "a", ImGuiFrame.Region(x => idA = ImGui.GetID("button")), out _);
                    b = b.Update(c, "b", ImGuiFrame.Region(x => idB = ImGui.GetID("button")), out _);
                });
                // A new region in the next frame, under the same label "a", yields the same ID.
                // The ID therefore depends on the label, not on the region instance or the frame.
                frame.InWindow(c => a = a.Update(c, "a", ImGuiFrame.Region(x => idA2 = ImGui.GetID("button")), out _));
                Assert.NotEqual(idA, idB);
                Assert.Equal(idA, idA2);
            }
        }
    }
}
