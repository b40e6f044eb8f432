/*
 * Checks two image-sequence players against a temporary folder of four 4x4 PNGs, each filled with
 * one known colour, so a single sampled pixel identifies which frame is shown. Results arrive over
 * several updates, so the tests poll Update in bounded loops with short sleeps until the expected
 * frame and colour appear, then assert. A hand-driven clock makes the time-based player advance
 * only when a test sets a step. The last test connects a sync server and client over loopback UDP
 * to check that the player follows the server's time and play state.
 */
using System;
using System.IO;
using System.Threading;
using IOPath = System.IO.Path;
using SkiaSharp;
using VL.Core;
using VL.Lib.Animation;
using Xunit;
using _VL_Skia_.Video;

namespace Tests.VLSkiaGraphicsSkia
{
    /// <summary>
    /// xUnit creates a new instance of this class for each test and disposes it afterwards, so
    /// every test runs inside its own registry subscription.
    /// </summary>
    public class ImagePlayerTests : IDisposable
    {
        readonly ServiceRegistry.CurrentSubscription registry = ServiceRegistry.Global.MakeCurrentIfNone();

        public void Dispose() => registry.Dispose();

        /// <summary>
        /// Manual frame clock: Time returns Now and TimeDifference returns Step, and neither
        /// changes by itself. Tests set Step for exactly one Update and then reset it to 0, so the
        /// polling loops in Run add no further time.
        /// </summary>
        sealed class StepClock : IFrameClock
        {
            public double Now, Step;
            public Time Time => Now;
            public double TimeDifference => Step;
        }

        /// <summary>
        /// Frame i of the sequence is filled with FrameColors[i], and Pixel is compared against
        /// this array, so the colour seen tells which frame is shown. Its length of 4 is also the
        /// expected file count.
        /// </summary>
        static readonly SKColor[] FrameColors = { SKColors.Red, SKColors.Lime, SKColors.Blue, SKColors.Yellow };

        /// <summary>A folder with one 4x4 PNG per frame colour, named 0.png, 1.png, ...</summary>
        static string MakeSequence()
        {
            // Uses a fresh GUID-named folder on every call, so repeated or parallel runs don't
            // share files. Each test deletes the folder in its finally block.
            var dir = IOPath.Combine(IOPath.GetTempPath(), "skia004_seq_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            for (int i = 0; i < FrameColors.Length; i++)
                using (var bmp = new SKBitmap(4, 4))
                {
                    // Erase fills all 16 pixels with the frame colour, so any pixel sampled later
                    // gives the same colour.
                    bmp.Erase(FrameColors[i]);
                    // Encodes the bitmap as PNG at quality 100 and writes it as i.png, giving the
                    // files 0.png to 3.png.
                    using (var data = SKImage.FromBitmap(bmp).Encode(SKEncodedImageFormat.Png, 100))
                        File.WriteAllBytes(IOPath.Combine(dir, i + ".png"), data.ToArray());
                }
            return dir;
        }

        /// <summary>
        /// Gives SKColors.Empty for a null image or one that isn't 4 wide, so an image that hasn't
        /// loaded yet never equals a FrameColors entry. Otherwise it reads pixel (1,1), which has
        /// the same colour as every other pixel after Erase.
        /// </summary>
        static SKColor Pixel(SKImage image) => image == null || image.Width != 4 ? SKColors.Empty : SKBitmap.FromImage(image).GetPixel(1, 1);

        /// <summary>Updates until the image of the expected frame shows (the sequence is scanned and read in the background).</summary>
        static ImagePlayer_Skia_Aj5NT9ZOZEsNn2w4D9Wq6l Run(ImagePlayer_Skia_Aj5NT9ZOZEsNn2w4D9Wq6l player, string dir, bool play, bool seek, float seekTime, bool loop, _VL_Sync_.IO.ITimeSync_I sync,
            int expectedFrame, out float position, out float duration, Action eachFrame = null)
        {
            SKImage image = null;
            // Starts at -2, which is no valid frame index, so the loop can't stop before Update
            // has reported a frame.
            int frame = -2;
            position = duration = 0;
            // Polls at most 300 times, about 3 s with the 10 ms sleeps. It stops early only when
            // the reported frame index and the pixel colour both match the expected frame, so a
            // stale image reported next to the right index keeps the loop going.
            for (int i = 0; i < 300 && !(frame == expectedFrame && Pixel(image) == FrameColors[expectedFrame]); i++)
            {
                // Runs before every Update. The sync test uses it to update the server and client,
                // so messages are exchanged while Run waits.
                eachFrame?.Invoke();
                // Every poll passes the same folder and mask and takes play, seek, seekTime, loop
                // and sync from the caller. The out values of the last call are what the caller
                // receives.
                player = player.Update(new VL.Lib.IO.Path(dir), "*.png", false, null, 10f, 60f, 2, 1f, play, seek, seekTime, loop, 0f, -1f, sync,
                    out image, out _, out position, out duration, out frame, out _, out _);
                Thread.Sleep(10);
            }
            // If all 300 polls pass without a match, these asserts show whether the frame index or
            // the colour was wrong.
            Assert.Equal(expectedFrame, frame);
            Assert.Equal(FrameColors[expectedFrame], Pixel(image));
            return player;
        }

        [Fact]
        public void PlaysAnImageSequence_FrameForTime()
        {
            var dir = MakeSequence();
            var clock = new StepClock();
            // The player reads its time from the StepClock, so while Step is 0 the polling in Run
            // doesn't move the position.
            var player = ImagePlayer_Skia_Aj5NT9ZOZEsNn2w4D9Wq6l.Create(NodeContext.Default, clock);
            try
            {
                // 10 fps: time 0.22 s is frame 2; the duration is 4 frames = 0.4 s.
                player = Run(player, dir, false, true, 0.22f, false, null, 2, out var position, out var duration);
                // Compared to 3 decimal places, because float arithmetic reaches 0.4 only
                // approximately.
                Assert.Equal(0.4f, duration, 3);

                // Playing one clock step of 0.1 s moves on to frame 3.
                clock.Step = 0.1;
                // With seek off and play on, this single Update advances the position by one 0.1 s
                // step, from 0.22 to 0.32.
                player = player.Update(new VL.Lib.IO.Path(dir), "*.png", false, null, 10f, 60f, 2, 1f, true, false, 0f, false, 0f, -1f, null, out _, out _, out _, out _, out _, out _, out _);
                // Resets the step before polling. Otherwise every Update inside Run would add
                // another 0.1 s and the position would run past frame 3.
                clock.Step = 0;
                player = Run(player, dir, true, false, 0f, false, null, 3, out position, out duration);
                Assert.Equal(0.32f, position, 3);

                // Looping wraps past the end: 0.32 + 0.2 = 0.52 is 0.12 in the 0.4 s loop, frame 1.
                clock.Step = 0.2;
                player = player.Update(new VL.Lib.IO.Path(dir), "*.png", false, null, 10f, 60f, 2, 1f, true, false, 0f, true, 0f, -1f, null, out _, out _, out _, out _, out _, out _, out _);
                clock.Step = 0;
                // Run keeps play and loop on with Step at 0, so the polling only waits for frame
                // 1's image and leaves the position at 0.12.
                player = Run(player, dir, true, false, 0f, true, null, 1, out position, out duration);
                Assert.Equal(0.12f, position, 3);
            }
            finally
            {
                // Runs even when an assert throws, so neither the player nor the temporary folder
                // is left behind.
                player.Dispose();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void FrameBasedPlayerShowsEveryFrameUpToTheLoopEnd()
        {
            var dir = MakeSequence();
            // Deleting 3.png leaves three files, 0 to 2, so no yellow frame exists and an input
            // past 2 has to wrap.
            File.Delete(IOPath.Combine(dir, "3.png"));
            // Unlike the time-based player, this one is created without a clock; the frame to show
            // is passed to Update as an index.
            var player = ImagePlayer_FrameBased_Skia_GfDdGDb87UaLOuIfe1qf1z.Create(NodeContext.Default);
            try
            {
                // 3 files: the loop ends at index 2, the last file (Loop To -1) or as given (2); input 3 wraps to 0.
                foreach (var (input, loopTo, expected) in new[] { (0, -1, 0), (1, -1, 1), (2, -1, 2), (3, -1, 0), (2, 2, 2) })
                {
                    // Reset to null for each case, so Pixel gives Empty and the loop always calls
                    // Update at least once for the new input.
                    SKImage image = null;
                    for (int i = 0; i < 300 && Pixel(image) != FrameColors[expected]; i++, Thread.Sleep(10))
                        player = player.Update(new VL.Lib.IO.Path(dir), "*.png", false, null, input, 0, loopTo, VL.Lib.Collections.Spread<int>.Empty, 0, 1, 2, out image, out _, out _, out _);
                    Assert.Equal(FrameColors[expected], Pixel(image));
                }
            }
            finally
            {
                player.Dispose();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void FrameBasedPlayerReportsTheScanWhenItsFilesArrive()
        {
            var dir = MakeSequence();
            var player = ImagePlayer_FrameBased_Skia_GfDdGDb87UaLOuIfe1qf1z.Create(NodeContext.Default);
            try
            {
                bool complete = false;
                int count = 0;
                // Stops at the first Update that reports a non-zero file count, and complete comes
                // from that same call.
                for (int i = 0; i < 300 && count == 0; i++, Thread.Sleep(10))
                    player = player.Update(new VL.Lib.IO.Path(dir), "*.png", false, null, 0, 0, -1, VL.Lib.Collections.Spread<int>.Empty, 0, 1, 2, out _, out complete, out count, out _);
                // The update that first holds the scanned files reports the finished scan.
                Assert.Equal(FrameColors.Length, count);
                // The scan must already be reported as complete in that first update with files,
                // not only in a later one.
                Assert.True(complete);
            }
            finally
            {
                player.Dispose();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void SyncedPlayerFollowsTheServersTimeAndControls()
        {
            var dir = MakeSequence();
            // The server, the client and the player all share this clock, so time moves only when
            // the test changes Now or Step.
            var clock = new StepClock { Now = 100 };
            int serverPort, clientPort;
            // Binds two UDP sockets to loopback port 0 so the operating system picks free ports.
            // The test reads both port numbers and then closes the sockets, leaving the ports free
            // for the server and client.
            using (var a = new System.Net.Sockets.UdpClient(new System.Net.IPEndPoint(System.Net.IPAddress.Loopback, 0)))
            using (var b = new System.Net.Sockets.UdpClient(new System.Net.IPEndPoint(System.Net.IPAddress.Loopback, 0)))
            {
                serverPort = ((System.Net.IPEndPoint)a.Client.LocalEndPoint).Port;
                clientPort = ((System.Net.IPEndPoint)b.Client.LocalEndPoint).Port;
            }
            var server = _VL_Sync_.IO.PlayerSyncServer_C.Create(NodeContext.Default);
            var client = _VL_Sync_.IO.PlayerSyncClient_C.Create(NodeContext.Default, clock);
            var player = ImagePlayer_Skia_Aj5NT9ZOZEsNn2w4D9Wq6l.Create(NodeContext.Default, clock);
            try
            {
                // The server's player plays at 0.22 s (the clock stands still, so its time does too).
                float ls = 0, le = 0, st = 0, rate = 0;
                bool loop = false, seek = false, play = false;
                server.SetClock(clock);
                // The last input, true, turns play on for the server's controls. The ref locals
                // receive values back and are not read afterwards.
                server.SyncControls(0f, 0.4f, false, 0f, false, 1f, true, ref ls, ref le, ref loop, ref st, ref seek, ref rate, ref play);
                // The server reports 0.22 s with a duration of 0.4 s. Later steps call SetTimes
                // again whenever the test moves the server on.
                server.SetTimes(0.22, 0.4f);

                // The client's own pins say: stopped at 0. It takes play from the server and jumps to its time, frame 2.
                player = Run(player, dir, false, false, 0f, false, client, 2, out var position, out _, () =>
                {
                    server = server.Update("127.0.0.1", serverPort, true, out _, out _);
                    client = client.Update("127.0.0.1", clientPort, "127.0.0.1", serverPort, 0, 0.1, true, out _, out _);
                });
                Assert.Equal(0.22f, position, 3);

                // Playing on, as the server said: one clock step of 0.1 s gives frame 3.
                clock.Step = 0.1;
                // The clock moves by the same 0.1 s as the server's time moves below, from 0.22 to
                // 0.32.
                clock.Now += 0.1;
                server.SetTimes(0.32, 0.4f);
                // The player's own play pin stays false, so it advances only by following the
                // server through the client.
                player = player.Update(new VL.Lib.IO.Path(dir), "*.png", false, null, 10f, 60f, 2, 1f, false, false, 0f, false, 0f, -1f, client, out _, out _, out _, out _, out _, out _, out _);
                clock.Step = 0;
                player = Run(player, dir, false, false, 0f, false, client, 3, out position, out _);
                Assert.Equal(0.32f, position, 3);

                // A drift below the seek threshold is made up without a jump: the server is at 0.37 s now.
                server.SetTimes(0.37, 0.4f);
                // Waits on the position instead of the frame, because frame 3 is shown both at
                // 0.32 and at 0.37. Each round updates the server, the client and the player, for
                // at most 300 rounds.
                for (int i = 0; i < 300 && Math.Abs(position - 0.37f) > 0.001f; i++)
                {
                    server = server.Update("127.0.0.1", serverPort, true, out _, out _);
                    client = client.Update("127.0.0.1", clientPort, "127.0.0.1", serverPort, 0, 0.1, true, out _, out _);
                    // Step is still 0 here, so any change of position comes from syncing with the
                    // server.
                    player = player.Update(new VL.Lib.IO.Path(dir), "*.png", false, null, 10f, 60f, 2, 1f, false, false, 0f, false, 0f, -1f, client, out _, out _, out position, out _, out _, out _, out _);
                    Thread.Sleep(10);
                }
                Assert.Equal(0.37f, position, 3);
            }
            finally
            {
                // Disposes in reverse order of creation, then deletes the folder.
                player.Dispose();
                client.Dispose();
                server.Dispose();
                Directory.Delete(dir, true);
            }
        }
    }
}
