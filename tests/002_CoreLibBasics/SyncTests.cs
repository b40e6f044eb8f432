/*
 * Tests for clock and player synchronisation nodes over UDP on the loopback address. Each node is
 * driven by calling Update again and again inside a polling loop that has a time limit. Every
 * Update returns the node instance to use next, so each call reassigns the variable. Ports come
 * from FreeUdpPort. Nodes are disposed in finally blocks so their sockets are released even when
 * an assertion fails.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Threading;
using VL.Core;
using VL.Lib.Animation;
using Xunit;
using _VL_Sync_.IO;

namespace Tests.CoreLibBasics
{
    public class SyncTests
    {
        /// <summary>
        /// Binding to port 0 makes the operating system pick an unused port, which is then read
        /// back. The socket closes when the using block ends, so the port is only likely to be free
        /// when a node opens it later; nothing reserves it.
        /// </summary>
        static int FreeUdpPort()
        {
            using (var s = new System.Net.Sockets.UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                return ((IPEndPoint)s.Client.LocalEndPoint).Port;
        }

        [Fact]
        public void ClockSyncClient_FollowsClockSyncServer_OnLoopback()
        {
            int serverPort = FreeUdpPort(), clientPort = FreeUdpPort();
            var server = ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV.Create(NodeContext.Default);
            var client = ClockSyncClient_C.Create(NodeContext.Default);
            try
            {
                bool serverOpen = false, clientOpen = false, answered = false, pinged = false;
                var watch = Stopwatch.StartNew();
                // The loop ends once both sides have reported data at least once, or after 3000
                // ms. The 20 ms sleep leaves time for packets to arrive between updates.
                while (watch.ElapsedMilliseconds < 3000 && !(answered && pinged))
                {
                    server = server.Update("127.0.0.1", serverPort, true, out serverOpen, out var serverData);
                    client = client.Update("127.0.0.1", clientPort, "127.0.0.1", serverPort, true, out clientOpen, out var clientData);
                    // The |= keeps an earlier true, so a later frame that reports no data does not
                    // clear the flag.
                    pinged |= serverData;
                    answered |= clientData;
                    Thread.Sleep(20);
                }
                Assert.True(serverOpen);
                Assert.True(clientOpen);
                Assert.True(pinged);
                Assert.True(answered);
                // The client is also an IFrameClock. After it syncs with a server in the same
                // process, its time must be within 0.1 s of Clocks.CurrentTime.
                IFrameClock clock = client;
                Assert.InRange(clock.Time.Seconds - Clocks.CurrentTime.Seconds, -0.1, 0.1);
            }
            finally
            {
                server.Dispose();
                client.Dispose();
            }
        }

        [Fact]
        public void ClockSyncServer_StaysClosed_ForTextThatIsNoIP_OrWhenDisabled()
        {
            var server = ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV.Create(NodeContext.Default);
            var port = FreeUdpPort();
            // "localhost" is a host name rather than IP text, so the server must stay closed. Each
            // setting is applied with two Update calls, and open is read from the second call.
            server = server.Update("localhost", port, true, out _, out _);
            server = server.Update("localhost", port, true, out var open, out _);
            Assert.False(open);
            server = server.Update("127.0.0.1", port, true, out _, out _);
            server = server.Update("127.0.0.1", port, true, out open, out _);
            Assert.True(open);
            // A valid address with the enabled flag false must close the server again.
            server = server.Update("127.0.0.1", port, false, out _, out _);
            server = server.Update("127.0.0.1", port, false, out open, out _);
            Assert.False(open);
            server.Dispose();
        }

        [Fact]
        public void PlayerSyncClient_AsksToSeek_ToTheServerPlayersTime()
        {
            int serverPort = FreeUdpPort(), clientPort = FreeUdpPort();
            var server = PlayerSyncServer_C.Create(NodeContext.Default);
            var client = PlayerSyncClient_C.Create(NodeContext.Default, _CoreLibBasics_.Animation.IFrameClock.Advanced._Operations_.CreateDefault());
            try
            {
                // Both nodes are used through ITimeSync_I. Sync takes a local time and gives back
                // the time to use and whether to seek.
                ITimeSync_I serverSync = server, clientSync = client;
                // The server passes its own time through unchanged and never asks to seek.
                serverSync.Sync(10.0, out var serverTime, out var serverSeek);
                Assert.Equal(10.0, serverTime);
                Assert.False(serverSeek);

                // Before the server has answered, the client keeps the local time 2.0 and does not
                // ask to seek.
                clientSync.Sync(2.0, out var time, out var seek);
                Assert.False(seek);
                Assert.Equal(2.0, time);

                bool answered = false;
                var watch = Stopwatch.StartNew();
                while (watch.ElapsedMilliseconds < 3000 && !answered)
                {
                    server = server.Update("127.0.0.1", serverPort, true, out var serverOpen, out _);
                    client = client.Update("127.0.0.1", clientPort, "127.0.0.1", serverPort, 0.5, 0.25, true, out var clientOpen, out var onData);
                    answered = onData;
                    Thread.Sleep(20);
                }
                Assert.True(answered);

                // The total time spent waiting widens the upper bound of the range checked below.
                var elapsed = watch.Elapsed.TotalSeconds;
                clientSync.Sync(2.0, out time, out seek);
                Assert.True(seek);
                // The lower bound of 10.5 is 0.5 above the server's 10.0. The upper bound adds the
                // seconds spent in the loop plus 0.2 of slack.
                Assert.InRange(time, 10.5, 10.5 + elapsed + 0.2);

                // A local time only 0.1 past the synced time is kept as it is, with no seek.
                clientSync.Sync(time + 0.1, out var kept, out seek);
                Assert.False(seek);
                Assert.Equal(time + 0.1, kept);
            }
            finally
            {
                server.Dispose();
                client.Dispose();
            }
        }

        [Fact]
        public void ClockSyncer_IsClient_ForAnAddressNotOfThisMachine()
        {
            var syncer = ClockSyncer_POjVU9GJJVRPDqPMaDR0ER.Create(NodeContext.Default);
            var port = FreeUdpPort();
            try
            {
                syncer = syncer.Update("192.0.2.1", port, true, out var clock, out var open, out var onData);
                syncer = syncer.Update("192.0.2.1", port, true, out clock, out open, out onData);
                Assert.IsType<ClockSyncClient_C>(clock);
                Assert.True(open);
                // Nothing answers at that address, so no data arrives. The client still reports a
                // time close to Clocks.CurrentTime.
                Assert.False(onData);
                Assert.InRange(clock.Time.Seconds - Clocks.CurrentTime.Seconds, -0.1, 0.1);
            }
            finally
            {
                syncer.Dispose();
            }
        }
    }
}
