/*
 * Tests styling, font and layout nodes inside ImGuiFrame windows. Styles are checked by reading
 * ImGui's style inside a Group region and again after it, which shows the style is pushed for the
 * content and popped afterwards. DefaultStyle is fed an 11-color theme so that each style color
 * can be traced to one theme input. FontConfig is checked for reuse of its result. Group,
 * IndentUnindent and ItemTooltip are checked for how they lay out or show their region.
 */
using ImGuiNET;
using Stride.Core.Mathematics;
using VL.Core;
using VL.ImGui;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using VL.Lib.Text;
using Xunit;

namespace Tests.VLImGui
{
    public class StylingAndFontTests
    {
        /// <summary>
        /// A minimal IStyle: Set pushes a red text color and Reset pops that single push, so the
        /// pair leaves the style stack as it found it.
        /// </summary>
        sealed class TextColor : IStyle
        {
            public void Set(Context context) => ImGui.PushStyleColor(ImGuiCol.Text, new System.Numerics.Vector4(1, 0, 0, 1));
            public void Reset(Context context) => ImGui.PopStyleColor();
        }

        [Fact]
        public void A_style_applies_to_the_content_only()
        {
            using (var frame = new ImGuiFrame())
            {
                var group = _VL_ImGui_.ImGui.Widgets.Group_P.Create(NodeContext.Default);
                System.Numerics.Vector4 inside = default, after = default;
                // Records the text color seen while the region runs.
                var region = ImGuiFrame.Region(c => inside = ImGui.GetStyle().Colors[(int)ImGuiCol.Text]);
                frame.InWindow(c =>
                {
                    group = group.Update(c, new TextColor(), region, out _);
                    // Read after the group returns, by which point its style has been reset.
                    after = ImGui.GetStyle().Colors[(int)ImGuiCol.Text];
                });
                Assert.Equal(new System.Numerics.Vector4(1, 0, 0, 1), inside);
                // Only the inside sees red; the window's own text color is back after the group.
                Assert.NotEqual(inside, after);
            }
        }

        [Fact]
        public void DefaultStyle_applies_its_theme_along_the_whole_chain_to_the_content_only()
        {
            using (var frame = new ImGuiFrame())
            {
                var c4 = new Color4[11];
                for (int i = 0; i < c4.Length; i++)
                    c4[i] = new Color4(i / 10f, 0.5f, 1 - i / 10f, 1);
                var theme = new _VL_Themes_.Graphics.Themes.ColorTheme_R(c4[0], c4[1], c4[2], c4[3], c4[4], c4[5], c4[6], c4[7], c4[8], c4[9], c4[10]);
                var node = _VL_ImGui_.ImGui.Styling.DefaultStyle_P.Create(NodeContext.Default);
                node = node.Update(theme, out var style);
                var group = _VL_ImGui_.ImGui.Widgets.Group_P.Create(NodeContext.Default);
                System.Numerics.Vector4 frameBg = default, text = default, rowBgAlt = default, after = default;
                System.Numerics.Vector2 padding = default;
                var region = ImGuiFrame.Region(c =>
                {
                    var s = ImGui.GetStyle();
                    (frameBg, text, rowBgAlt, padding) = (s.Colors[(int)ImGuiCol.FrameBg], s.Colors[(int)ImGuiCol.Text], s.Colors[(int)ImGuiCol.TableRowBgAlt], s.FramePadding);
                });
                frame.InWindow(c =>
                {
                    group = group.Update(c, style, region, out _);
                    after = ImGui.GetStyle().Colors[(int)ImGuiCol.FrameBg];
                });
                // The first (frame), a middle (text) and the last (table) node of the chain reach the content.
                System.Func<Color4, System.Numerics.Vector4> v = c => new System.Numerics.Vector4(c.R, c.G, c.B, c.A);
                // FrameBg takes theme input 2, Text takes input 8 and TableRowBgAlt takes input 5.
                // Those are (0.2, 0.5, 0.8, 1), (0.8, 0.5, 0.2, 1) and (0.5, 0.5, 0.5, 1).
                Assert.Equal((v(c4[2]), v(c4[8]), v(c4[5])), (frameBg, text, rowBgAlt));
                // Inside the region the chain also sets FramePadding to exactly this value.
                Assert.Equal(new System.Numerics.Vector2(0.08f, 0.03f), padding);
                // The frame background reverts once the group is left.
                Assert.NotEqual(frameBg, after);
            }
        }

        [Fact]
        public void FontConfig_makes_a_new_config_only_when_an_input_changes()
        {
            var node = _VL_ImGui_.ImGui.Styling.FontConfig_P.Create(NodeContext.Default);
            var family = new FontList("Arial");
            node = node.Update(family, FontStyle.Bold, 0.16f, "body", GlyphRange.Default, Spread<Range<int>>.Empty, out var first);
            // A new FontList with the same family counts as unchanged, so Assert.Same holds only
            // if the node compares this input by value.
            node = node.Update(new FontList("Arial"), FontStyle.Bold, 0.16f, "body", GlyphRange.Default, Spread<Range<int>>.Empty, out var same);
            // Only the size changes here, and that is enough to produce a new config.
            node = node.Update(family, FontStyle.Bold, 0.2f, "body", GlyphRange.Default, Spread<Range<int>>.Empty, out var bigger);

            Assert.Equal(("Arial", FontStyle.Bold, 0.16f, "body"), (first.FamilyName.Value, first.FontStyle, first.Size, first.Name));
            Assert.Same(first, same);
            Assert.Equal(0.2f, bigger.Size);
        }
    }

    public class GroupAndIndentTests
    {
        [Fact]
        public void Group_makes_its_content_one_item()
        {
            using (var frame = new ImGuiFrame())
            {
                var group = _VL_ImGui_.ImGui.Widgets.Group_P.Create(NodeContext.Default);
                var size = System.Numerics.Vector2.Zero;
                var line = 0f;
                var region = ImGuiFrame.Region(c =>
                {
                    ImGui.Text("one");
                    ImGui.Text("two");
                });
                frame.InWindow(c =>
                {
                    line = ImGui.GetTextLineHeight();
                    group = group.Update(c, null, region, out _);
                    size = ImGui.GetItemRectSize();
                });
                // Both text lines form one item, so the item rect read after the group spans more
                // than 1.5 line heights, which a single Text line does not reach.
                Assert.True(size.Y > 1.5f * line, $"height {size.Y}");
            }
        }

        [Fact]
        public void IndentUnindent_indents_its_content_and_then_unindents()
        {
            using (var frame = new ImGuiFrame())
            {
                var indent = _VL_ImGui_.ImGui.Commands.IndentUnindent_P.Create(NodeContext.Default);
                float before = 0, inside = 0, after = 0;
                var region = ImGuiFrame.Region(c => inside = ImGui.GetCursorPosX());
                frame.InWindow(c =>
                {
                    before = ImGui.GetCursorPosX();
                    // Indents by 30 px: the region's cursor starts 30 further right, and the
                    // unindent afterwards restores the original x.
                    indent = indent.Update(c, region, 30, out _);
                    after = ImGui.GetCursorPosX();
                });
                Assert.Equal(before + 30, inside);
                Assert.Equal(before, after);
            }
        }

        [Fact]
        public void ItemTooltip_shows_while_the_item_before_it_is_hovered()
        {
            using (var frame = new ImGuiFrame())
            {
                var tooltip = _VL_ImGui_.ImGui.Widgets.ItemTooltip_Widget_P.Create(NodeContext.Default);
                var draws = 0;
                var center = System.Numerics.Vector2.Zero;
                var region = ImGuiFrame.Region(c => draws++);
                System.Action<Context> draw = c =>
                {
                    ImGui.Button("hover me");
                    center = (ImGui.GetItemRectMin() + ImGui.GetItemRectMax()) / 2;
                    // The tooltip node follows the button, so the button is the last item when the
                    // tooltip runs.
                    tooltip = tooltip.Update(c, null, region, out _);
                };
                frame.InWindow(draw);
                // The mouse has not been moved onto the button yet, so the tooltip region does not
                // run.
                Assert.Equal(0, draws);

                // Reuses the centre stored in the first frame; the button stays in the same place
                // across frames.
                ImGui.GetIO().AddMousePosEvent(center.X, center.Y);
                frame.InWindow(draw);
                // Two frames are drawn before the check, and a draw in either of them passes.
                frame.InWindow(draw);
                Assert.True(draws > 0);
            }
        }
    }
}
