/*
 * Tests for ImGui container widgets. Each test wraps a counting or recording lambda as a region
 * with ImGuiFrame.Region, draws the widget through frame.InWindow, and then checks what the region
 * saw. Several tests draw more than one frame, because a change given to a channel or operation
 * shows up in what is drawn only on a later frame. Outputs are read from out variables captured by
 * the draw lambdas.
 */
using System;
using System.Linq;
using System.Reactive;
using ImGuiNET;
using VL.Core;
using VL.ImGui;
using VL.Lib.Reactive;
using Xunit;
using W = _VL_ImGui_.ImGui.Widgets;

namespace Tests.VLImGui
{
    public class ContainerTests
    {
        [Fact]
        public void CollapsingHeader_shows_its_content_while_not_collapsed()
        {
            using (var frame = new ImGuiFrame())
            {
                var header = W.CollapsingHeader_N90vPSmLzrEOmc5g18ZmI2.Create(NodeContext.Default);
                var collapsed = new Channel<bool>(false);
                var draws = 0;
                bool visible = false;
                // The collapsed channel starts false, so the header's content must run on the
                // first frame.
                var region = ImGuiFrame.Region(c => draws++);
                frame.InWindow(c => header = header.Update(c, region, "Header", null, collapsed, null, null, ImGuiTreeNodeFlags.None, out _, out _, out visible));
                Assert.Equal((1, true), (draws, visible));

                // Setting collapsed to true before the next frame hides the content, so the draw
                // count stays 1.
                collapsed.Value = true;
                frame.InWindow(c => header = header.Update(c, region, "Header", null, collapsed, null, null, ImGuiTreeNodeFlags.None, out _, out _, out visible));
                Assert.Equal((1, false), (draws, visible));
            }
        }

        [Fact]
        public void TabItem_draws_only_the_selected_tab_and_Active_selects_a_tab()
        {
            using (var frame = new ImGuiFrame())
            {
                var bar = W.TabBar_IUcxZd7L4MJLiHe3Rbg0SN.Create(NodeContext.Default);
                var one = W.TabItem_UoIDsj517RwMacpwR4u3AO.Create(NodeContext.Default);
                var two = W.TabItem_UoIDsj517RwMacpwR4u3AO.Create(NodeContext.Default);
                var activeOne = new Channel<bool>(false);
                var activeTwo = new Channel<bool>(false);
                string drawn = "";
                var regionOne = ImGuiFrame.Region(c => drawn += "one ");
                var regionTwo = ImGuiFrame.Region(c => drawn += "two ");
                // The tab items are updated inside the bar's region, in the order One, then Two.
                var tabs = ImGuiFrame.Region(c =>
                {
                    one = one.Update(c, regionOne, "One", null, activeOne, null, null, ImGuiTabItemFlags.None, out _, out _, out _);
                    two = two.Update(c, regionTwo, "Two", null, activeTwo, null, null, ImGuiTabItemFlags.None, out _, out _, out _);
                });
                frame.InWindow(c => bar = bar.Update(c, tabs, "Tabs", null, ImGuiTabBarFlags.None, out _));
                // On the first frame ImGui selects the first tab, so only "one " is drawn and the
                // node writes true into activeOne.
                Assert.Equal(("one ", true, false), (drawn, activeOne.Value, activeTwo.Value));

                activeTwo.Value = true;
                drawn = "";
                // The switch to tab two can take more than one frame, so three frames are drawn
                // and only the end of the text is checked.
                for (int i = 0; i < 3; i++)
                    frame.InWindow(c => bar = bar.Update(c, tabs, "Tabs", null, ImGuiTabBarFlags.None, out _));
                Assert.EndsWith("two two ", drawn);
                // Selecting tab two writes false back into tab one's channel.
                Assert.False(activeOne.Value);
            }
        }

        [Fact]
        public void TreeNode_runs_its_region_when_open()
        {
            using (var frame = new ImGuiFrame())
            {
                var tree = W.TreeNode_EjYpTTolO9NPsY4kl9ctGr.Create(NodeContext.Default);
                // The tree starts collapsed, so the region must not run and visible must be false.
                var collapsed = new Channel<bool>(true);
                var draws = 0;
                bool visible = true;
                var region = ImGuiFrame.Region(c => draws++);
                frame.InWindow(c => tree = tree.Update(c, region, "Node", collapsed, null, ImGuiTreeNodeFlags.None, out _, out visible));
                Assert.Equal((0, false), (draws, visible));

                collapsed.Value = false;
                frame.InWindow(c => tree = tree.Update(c, region, "Node", collapsed, null, ImGuiTreeNodeFlags.None, out _, out visible));
                Assert.Equal((1, true), (draws, visible));
            }
        }

        [Fact]
        public void Disabled_dims_its_content_only_when_applied()
        {
            using (var frame = new ImGuiFrame())
            {
                var disabled = W.DisabledWidget.Create(NodeContext.Default);
                float alpha = 0;
                // The region reads the style alpha while the content is drawn. A disabled block
                // lowers it below 1.
                var region = ImGuiFrame.Region(c => alpha = ImGui.GetStyle().Alpha);
                frame.InWindow(c => disabled = disabled.Update(region, c, null, true, out _));
                Assert.True(alpha < 1);

                frame.InWindow(c => disabled = disabled.Update(region, c, null, false, out _));
                // When not applied, the content is drawn at the full alpha of 1.
                Assert.Equal(1, alpha);
            }
        }

        [Fact]
        public void Tooltip_draws_its_content_into_its_own_window()
        {
            using (var frame = new ImGuiFrame())
            {
                var tooltip = W.Tooltip_Widget_M3MwuQOA3Y6Pfi3eq7rWFy.Create(NodeContext.Default);
                System.IntPtr inside = System.IntPtr.Zero, outside = System.IntPtr.Zero;
                // inside stays zero unless the region runs, so the NotEqual check below also shows
                // the tooltip drew its content.
                var region = ImGuiFrame.Region(c => inside = WindowId());
                frame.InWindow(c =>
                {
                    outside = WindowId();
                    tooltip = tooltip.Update(c, region, null, out _);
                });
                Assert.NotEqual(System.IntPtr.Zero, inside);
                Assert.NotEqual(outside, inside);
            }
        }

        /// <summary>
        /// The address of the current window's draw list serves as a window identity. The tooltip
        /// content must report a different one than the window that hosts it.
        /// </summary>
        static unsafe System.IntPtr WindowId() => (System.IntPtr)ImGui.GetWindowDrawList().NativePtr;

        [Fact]
        public void Column_stacks_its_widgets_one_below_the_other()
        {
            using (var frame = new ImGuiFrame())
            {
                var column = _VL_ImGui_.ImGui.Widgets.Immediate.Column_HBCqKXX9vmyMu14DpiiG5H.Create(NodeContext.Default);
                var ys = new System.Collections.Generic.List<float>();
                var region = ImGuiFrame.Region(c =>
                {
                    // The cursor Y is read before and after one Text item. A larger second value
                    // means the next widget goes below.
                    ys.Add(ImGui.GetCursorPosY());
                    ImGui.Text("first");
                    ys.Add(ImGui.GetCursorPosY());
                });
                frame.InWindow(c => column = column.Update(c, region, out _));
                Assert.Equal(2, ys.Count);
                Assert.True(ys[1] > ys[0]);
            }
        }

        [Fact]
        public void Menu_opens_on_click_in_the_windows_menu_bar()
        {
            using (var frame = new ImGuiFrame())
            {
                var bar = W.MenuBar_CR0Ua1qJzJQN74G9dgPzDi.Create(NodeContext.Default);
                var menu = W.Menu_I6ei7XVh4iEO0cbGSUs52E.Create(NodeContext.Default);
                var items = 0;
                var min = System.Numerics.Vector2.Zero;
                var menuContent = ImGuiFrame.Region(c => items++);
                var barContent = ImGuiFrame.Region(c =>
                {
                    menu = menu.Update(menuContent, c, "File", true, null, out _);
                    // The menu's item rectangle is recorded so the click below can land 5 px
                    // inside it.
                    min = ImGui.GetItemRectMin();
                });
                System.Action<Context> draw = c => bar = bar.Update(c, null, barContent, out _);
                // ImGui gives a window a menu bar only when ImGuiWindowFlags.MenuBar is set, so
                // every frame passes that flag.
                frame.InWindow(draw, flags: ImGuiWindowFlags.MenuBar);
                Assert.Equal(0, items);

                frame.Click(min + new System.Numerics.Vector2(5, 5), draw, ImGuiWindowFlags.MenuBar);
                // The menu content appears on the frame after the click, hence the extra frame.
                frame.InWindow(draw, flags: ImGuiWindowFlags.MenuBar);
                Assert.True(items > 0);
            }
        }

        [Fact]
        public void Popup_opens_while_Visible_is_true_and_closes_when_it_is_set_false()
        {
            using (var frame = new ImGuiFrame())
            {
                var popup = W.Popup2.Create(NodeContext.Default);
                var visible = new Channel<bool>(false);
                var draws = 0;
                bool contentVisible = false;
                var region = ImGuiFrame.Region(c => draws++);
                System.Action<Context> draw = c => popup = popup.Update(region, c, "Popup", visible, null, null, ImGuiWindowFlags.None, out _, out contentVisible);
                frame.InWindow(draw);
                Assert.Equal(0, draws);

                // Content Is Visible tells what the previous frame drew.
                visible.Value = true;
                frame.InWindow(draw);
                frame.InWindow(draw);
                // With visible true for two frames, the content runs twice.
                Assert.Equal((2, true), (draws, contentVisible));

                visible.Value = false;
                frame.InWindow(draw);
                frame.InWindow(draw);
                frame.InWindow(draw);
                // After visible becomes false the content runs once more, then stops, giving 3 in
                // all over three frames.
                Assert.Equal((3, false), (draws, contentVisible));
            }
        }

        [Fact]
        public void Modal_opens_and_closes_with_Visible_without_reporting_a_close_click()
        {
            using (var frame = new ImGuiFrame())
            {
                var modal = W.Popup_Modal_JGtjBEEApdlMejuKHZrrax.Create(NodeContext.Default);
                var visible = new Channel<bool>(true);
                var closing = new Channel<Unit>(Unit.Default);
                var closed = 0;
                // closed is reset after subscribing, so a value the channel delivers at
                // subscription time is not counted.
                closing.Subscribe(_ => closed++);
                closed = 0;
                var draws = 0;
                var region = ImGuiFrame.Region(c => draws++);
                bool contentVisible = false, closeClicked = false;
                System.Action<Context> draw = c => modal = modal.Update(region, c, "Modal", visible, closing, null, null, ImGuiWindowFlags.None, out _, out closeClicked, out contentVisible);
                frame.InWindow(draw);
                frame.InWindow(draw);
                Assert.True(contentVisible);
                // The modal starts visible, so both frames draw its content.
                Assert.Equal(2, draws);

                visible.Value = false;
                frame.InWindow(draw);
                frame.InWindow(draw);
                frame.InWindow(draw);
                Assert.Equal(3, draws);
                Assert.False(contentVisible);
                Assert.False(closeClicked);
                // Closing through Visible draws the content once more, then hides it. It reports
                // no close click and pushes nothing into the closing channel.
                Assert.Equal(0, closed);
            }
        }

        [Fact]
        public void PopupWindow_shows_its_region_after_Open()
        {
            using (var frame = new ImGuiFrame())
            {
                var node = _VL_ImGui_.ImGui.Immediate.PopupWindow_UAkug5EpEBlLaRzzzCtQmy.Create(NodeContext.Default);
                var draws = 0;
                var region = ImGuiFrame.Region(c => draws++);
                VL.ImGui.Widgets.PopupWindow popup = null;
                System.Action<Context> draw = c => node = node.Update(c, region, "Popup", default, ImGuiWindowFlags.None, out _, out popup);
                frame.InWindow(draw);
                // The popup is closed until Open is called on the object from the out value.
                Assert.Equal(0, draws);

                _VL_ImGui_.ImGui.Widgets.PopupWindow._Operations_.Open(popup, out _);
                frame.InWindow(draw);
                Assert.Equal(1, draws);
                _VL_ImGui_.ImGui.Widgets.PopupWindow._Operations_.Close(popup, out _);
                frame.InWindow(draw);
                frame.InWindow(draw);
                // After Close one more frame draws, so draws goes from 1 to 2 and then stays
                // there.
                Assert.Equal(2, draws);
            }
        }

        [Fact]
        public void ModalWindow_Open_shows_a_modal_popup_and_Close_hides_it()
        {
            using (var frame = new ImGuiFrame())
            {
                var modal = new VL.ImGui.Widgets.ModalWindow();
                bool open = false;
                System.Action<Context> draw = c =>
                {
                    c.Update(modal);
                    // An empty id with AnyPopupId and AnyPopupLevel asks whether any popup at all
                    // is open.
                    open = ImGui.IsPopupOpen("", ImGuiPopupFlags.AnyPopupId | ImGuiPopupFlags.AnyPopupLevel);
                };
                ImGui.GetIO().AddMousePosEvent(390, 290);
                frame.InWindow(draw);
                Assert.False(open);

                W.ModalWindow._Operations_.Open(modal, out var output);
                frame.InWindow(draw);
                // Open gives back the same ModalWindow it was called with.
                Assert.Same(modal, output);
                Assert.True(open);
                // A click outside closes a plain popup but not a modal one.
                frame.Click(new System.Numerics.Vector2(5, 5), draw);
                Assert.True(open);

                W.ModalWindow._Operations_.Close(modal, out _);
                frame.InWindow(draw);
                frame.InWindow(draw);
                Assert.False(open);
                // Open with null gives null back instead of throwing.
                W.ModalWindow._Operations_.Open(null, out output);
                Assert.Null(output);
            }
        }
    }
}
