/*
 * Tests the ImmediateMode nodes that turn a region into a widget. Setting the node up runs
 * nothing, and each draw of the widget runs the region's patch. One test counts patch creations
 * and updates, including a swap to a new region. The other reads the region's output values before
 * and after draws.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.ImGui;
using VL.Lib.Collections;
using Xunit;
using AppRegion = VL.AppServices.CompilerServices.CustomRegion.CustomRegion;

namespace Tests.VLImGui
{
    /// <summary>A region becomes an ImmediateModeWidget that runs the region's patch whenever it is drawn.</summary>
    public class RegionTests
    {
        [Fact]
        public void The_patch_is_created_once_and_updated_on_each_draw()
        {
            using (var frame = new ImGuiFrame())
            {
                // Both regions built below share these counters through their closures.
                int created = 0, updated = 0;
                var region = ImGuiFrame.Region(c => updated++);
                var creator = region.PatchCreator;
                // Wraps the creator to count creations, then delegates so that state and outputs
                // stay as the helper sets them.
                region.PatchCreator = (IReadOnlyList<object> inputs, out object state, out Spread<object> outputs) =>
                {
                    created++;
                    creator(inputs, out state, out outputs);
                };
                var node = _VL_ImGui_.ImGui.ImmediateMode_UJmJ3g6Iq55P14vEWPZU4B.Create(NodeContext.Default);
                node = node.Update(region, out var widget, out _);
                // Updating the node only hands out the widget; neither the creator nor the updator
                // has run yet.
                Assert.Equal((0, 0), (created, updated));

                frame.InWindow(widget);
                frame.InWindow(widget);
                // Two draws: the patch is created on the first and updated on both.
                Assert.Equal((1, 2), (created, updated));

                // The replacement region increments the same counter, so reaching 3 proves that
                // its patch runs on the next draw.
                node = node.Update(ImGuiFrame.Region(c => updated++), out widget, out _);
                frame.InWindow(widget);
                Assert.Equal(3, updated);
            }
        }

        [Fact]
        public void Region_outputs_hold_defaults_until_the_patch_has_run()
        {
            using (var frame = new ImGuiFrame())
            {
                // Built by hand rather than with ImGuiFrame.Region so that it can declare an int
                // output with default 0.
                var region = new AppRegion();
                region.BeginChanges();
                region.AddInput("", typeof(Context));
                region.AddOutput("", typeof(int), 0);
                region.SetInputValues(new object[1]);
                region.SetIncomingLinkValues(new object[0]);
                region.EndChanges();
                region.PatchCreator = (IReadOnlyList<object> inputs, out object state, out Spread<object> outputs) =>
                {
                    state = 0;
                    outputs = Spread<object>.Empty;
                };
                // Each update adds one to the state and puts it on the output, so the output reads
                // 1 after the first draw and 2 after the second.
                region.PatchUpdator = (object state, IReadOnlyList<object> inputs, IReadOnlyList<object> links, out object newState, out Spread<object> outputs) =>
                {
                    newState = (int)state + 1;
                    outputs = Spread<object>.From(new object[] { newState });
                };
                var node = _VL_ImGui_.ReGui.ImmediateMode_KiPajkHQuimMZKsjxSMcII.Create(NodeContext.Default);
                node = node.Update(region, out var widget, out _);
                // No draw has happened yet, so the output still holds the declared default.
                Assert.Equal(new object[] { 0 }, region.OutputValues);

                frame.InWindow(widget);
                frame.InWindow(widget);
                Assert.Equal(new object[] { 2 }, region.OutputValues);
            }
        }
    }
}
