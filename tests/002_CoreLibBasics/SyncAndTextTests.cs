using System.Linq;
using VL.Core;
using VL.Lib.Animation;
using VL.Lib.Collections;
using Xunit;
using _VL_Sync_.IO;
using _VL_Sync_.IO.FramePlayer;
using _VL_Typewriter_.Text.TextBuilder;
using _VL_Typewriter_.Text.TextBuilder.Advanced;

namespace Tests.CoreLibBasics
{
    public class SyncAndTextTests
    {
        static readonly NodeContext Ctx = NodeContext.Default;

        [Fact]
        public void ClockSyncClientFollowsTheServerOnLoopback()
        {
            using var registry = ServiceRegistry.Global.MakeCurrentIfNone();
            var port = IOTests.FreePort();
            var server = ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV.Create(Ctx);
            server.Update("127.0.0.1", port, true, out var serverOpen, out _);
            Assert.True(serverOpen);
            var client = ClockSyncClient_C.Create(Ctx);
            var answered = false;
            var served = false;
            Assert.True(IOTests.WaitFor(() =>
            {
                client = client.Update("127.0.0.1", 0, "127.0.0.1", port, true, out var clientOpen, out var onData);
                server = server.Update("127.0.0.1", port, true, out _, out var serverData);
                answered |= onData;
                served |= serverData;
                return clientOpen && answered && served;
            }));
            // both run in this process, so the synced time is the local one
            Assert.InRange(client.Time.Seconds - Clocks.CurrentTime.Seconds, -0.05, 0.05);
            client.Dispose();
            server.Dispose();
        }

        [Fact]
        public void PlayerSyncClientReachesTheServer()
        {
            var port = IOTests.FreePort();
            var server = PlayerSyncServer_C.Create(Ctx);
            var client = PlayerSyncClient_C.Create(Ctx, new ProcessFrameClock());
            // the server answers with its player's time once the player published one
            server.Sync(0, out _, out _);
            bool served = false, answered = false;
            Assert.True(IOTests.WaitFor(() =>
            {
                server.Update("127.0.0.1", port, true, out var serverOpen, out var request);
                client.Update("127.0.0.1", 0, "127.0.0.1", port, 0, 0.25, true, out var clientOpen, out var reply);
                served |= request;
                answered |= reply;
                return serverOpen && clientOpen && served && answered;
            }));
            client.Update("127.0.0.1", 0, "127.0.0.1", port, 0, 0.25, false, out var stillOpen, out _);
            Assert.False(stillOpen);
            client.Dispose();
            server.Dispose();
        }

        [Fact]
        public void SyncFrameCounterLoopsOrStops()
        {
            var counter = SyncFrameCounter_Q7TacNUH8xRNvwHKMkot6p.Create(Ctx);
            var values = Enumerable.Range(0, 5).Select(_ => { counter = counter.Update(true, 1, 0, 0, 3, true, false, false, out var v); return v; }).ToArray();
            Assert.Equal(new[] { 1, 2, 3, 0, 1 }, values);
            var clamped = Enumerable.Range(0, 5).Select(_ => { counter = counter.Update(false, 1, 0, 0, 3, true, false, false, out var v); return v; }).ToArray();
            Assert.Equal(new[] { 1, 2, 3, 3, 3 }, clamped);
            counter.Update(false, 1, 0, 0, 3, false, true, false, out var reset);
            Assert.Equal(0, reset);
        }

        [Fact]
        public void SelectedTextSpansLines()
        {
            var lines = new[] { "hello", "world" };
            var raw = new SpreadBuilder<SpreadBuilder<char>>();
            foreach (var line in lines)
            {
                var chars = new SpreadBuilder<char>();
                chars.AddRange(line);
                raw.Add(chars);
            }
            var selection = Selection_R<int>.Create(Ctx, 0, 2, 1, 3, "Mouse");
            GetSelectedText_ED6gc1ZFYhcPshOq9VwaBa.Create(Ctx).Update<char>(Spread<string>.From(lines), raw, selection, out var text);
            Assert.Equal("llo" + System.Environment.NewLine + "wor", text);
            var single = Selection_R<int>.Create(Ctx, 1, 1, 1, 4, "Mouse");
            GetSelectedText_ED6gc1ZFYhcPshOq9VwaBa.Create(Ctx).Update<char>(Spread<string>.From(lines), raw, single, out var part);
            Assert.Equal("orl", part);
            ToSelectedPositions_JgRboguKCyYPJs9wQyayn6.Create(Ctx).Update<char>(raw, selection, out var positions);
            positions[1].Split(out var l, out var start, out var size);
            Assert.Equal((1, 0, 3), (l, start, size));
        }
    }
}
