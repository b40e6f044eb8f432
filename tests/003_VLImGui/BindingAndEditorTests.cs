/*
 * Tests for the ImGui channel binding nodes and for the ObjectEditor node. The binding tests check
 * that a write to either channel reaches the other at once. The editor test uses a stub factory
 * and checkbox editor that count creations, draws and disposal, and record where the checkbox was
 * drawn so the test can click it.
 */
using System;
using ImGuiNET;
using VL.Core;
using VL.ImGui;
using VL.ImGui.Editors;
using VL.Lib.Reactive;
using Xunit;

namespace Tests.VLImGui
{
    public class BindingAndEditorTests
    {
        [Fact]
        public void Bind_keeps_two_channels_in_step_both_ways()
        {
            // The binding nodes are created and used inside a scope made by MakeCurrentIfNone,
            // which is disposed at the end of the block.
            using (ServiceRegistry.Global.MakeCurrentIfNone())
            {
                var a = new Channel<int>(1);
                var b = new Channel<int>(2);
                var bind = _VL_ImGui_.ImGui.Channel.Bind_UsVdoErfA8ILkREyKA1lJP<int>.Create(NodeContext.Default);
                bind = bind.Update(a, b);
                a.Value = 5;
                Assert.Equal(5, b.Value);
                b.Value = 7;
                Assert.Equal(7, a.Value);
                bind.Dispose();
            }
        }

        [Fact]
        public void Bind_with_selectors_converts_each_way()
        {
            using (ServiceRegistry.Global.MakeCurrentIfNone())
            {
                var number = new Channel<int>(0);
                var text = new Channel<string>("0");
                var bind = _VL_ImGui_.ImGui.Channel.Bind_Selector_NJpGTkNuzLyPFJtAuPgZpN<int, string>.Create(NodeContext.Default);
                // The first selector maps number to text and int.Parse maps text back, so "34"
                // becomes 34.
                bind = bind.Update(number, text, n => n.ToString(), int.Parse);
                number.Value = 12;
                Assert.Equal("12", text.Value);
                text.Value = "34";
                Assert.Equal(34, number.Value);
                bind.Dispose();
            }
        }

        sealed class CheckboxEditor : IObjectEditor, IDisposable
        {
            readonly Channel<bool> channel;
            public int Draws;
            public bool Disposed;
            public System.Numerics.Vector2 Where;

            public CheckboxEditor(Channel<bool> channel) { this.channel = channel; }

            public void Draw(Context context)
            {
                Draws++;
                var value = channel.Value;
                if (ImGui.Checkbox("value", ref value))
                    channel.Value = value;
                // Where is the midpoint of the checkbox's item rectangle, used later as the click
                // target.
                Where = (ImGui.GetItemRectMin() + ImGui.GetItemRectMax()) / 2;
            }

            public void Dispose() => Disposed = true;
        }

        sealed class Factory : IObjectEditorFactory
        {
            public CheckboxEditor Last;
            public int Created;

            public IObjectEditor CreateObjectEditor(IChannel channel, ObjectEditorContext context)
            {
                Created++;
                // The cast requires a Channel<bool>. Last always holds the most recently created
                // editor.
                return Last = new CheckboxEditor((Channel<bool>)channel);
            }
        }

        [Fact]
        public void ObjectEditor_keeps_its_editor_until_the_channel_changes_and_edits_the_channel()
        {
            using (var frame = new ImGuiFrame())
            {
                var node = _VL_ImGui_.ImGui.Editors.ObjectEditor_Sl6sCYFwyqFQcYSm1ujZFy.Create(NodeContext.Default);
                var factory = new Factory();
                var channel = new Channel<bool>(false);
                // The lambda captures the channel variable, so after it is reassigned, the next
                // frame passes the new channel.
                Action<Context> draw = c => node = node.Update(c, channel, factory, false, out _);
                frame.InWindow(draw);
                frame.InWindow(draw);
                var first = factory.Last;
                // Two frames give one creation and two draws, which shows the editor is kept
                // across frames.
                Assert.Equal((1, 2), (factory.Created, first.Draws));

                frame.Click(first.Where, draw);
                Assert.True(channel.Value);

                // A different channel instance makes the node create a second editor and dispose
                // the first one.
                channel = new Channel<bool>(false);
                frame.InWindow(draw);
                Assert.Equal(2, factory.Created);
                Assert.True(first.Disposed);
            }
        }
    }
}
