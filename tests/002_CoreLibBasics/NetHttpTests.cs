/*
 * Drives the FileDownloader node against a loopback HttpListener. The cases are a download into a
 * directory that does not exist yet, a malformed address, and a cancel during a delayed response.
 * Each test starts the node with a true trigger on the first Update. It then polls with false
 * every 20 ms, reading the progress, canceled and completed outputs, until a flag appears or a
 * deadline passes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using VL.Core;
using Xunit;
using _VL_HTTP_.IO.HTTP;
using Path = VL.Lib.IO.Path;

namespace Tests.CoreLibBasics
{
    public class NetHttpTests
    {
        // A tiny HTTP server on 127.0.0.1 that answers every request with the body after the delay.
        static HttpListener Serve(byte[] body, int delayMs, out string url)
        {
            // Binding a TcpListener to port 0 makes the OS pick a free port, which is read and
            // released before HttpListener takes it.
            int port;
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            url = $"http://127.0.0.1:{port}/file.bin";
            var listener = new HttpListener();
            // The prefix ends with a slash, so the /file.bin path falls under it.
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            // The serving loop runs in the background until the listener stops. A throw from
            // GetContextAsync ends the loop, and a failed response is ignored so the next request
            // can still be served.
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = await listener.GetContextAsync(); }
                    catch { return; }
                    try
                    {
                        // The delay holds back the body, giving the cancel test time to cancel
                        // before any data is sent.
                        await Task.Delay(delayMs);
                        context.Response.ContentLength64 = body.Length;
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                    catch { }
                }
            });
            return listener;
        }

        /// <summary>
        /// The GUID subdirectory is never created here, so the downloader has to create it.
        /// </summary>
        static string TempFile() => System.IO.Path.Combine(System.IO.Path.GetTempPath(), "002http_" + Guid.NewGuid().ToString("N"), "download.bin");

        [Fact]
        public void FileDownloader_DownloadsFromLocalServer_IntoANewDirectory()
        {
            // 200000 bytes cycling through 0..250, so any lost or reordered chunk changes the
            // content compared below.
            var body = Enumerable.Range(0, 200000).Select(i => (byte)(i % 251)).ToArray();
            var file = TempFile();
            using (var listener = Serve(body, 0, out var url))
            {
                var node = FileDownloader_HILqQAlF0eSQWHcn3yT1A4.Create(NodeContext.Default);
                // The first argument is null. The trigger true starts the download, and later
                // updates pass false only to poll.
                node = node.Update(null, url, new Path(file), true, out var progress, out var canceled, out var completed);
                var watch = Stopwatch.StartNew();
                while (!completed && !canceled && watch.ElapsedMilliseconds < 5000)
                {
                    Thread.Sleep(20);
                    node = node.Update(null, url, new Path(file), false, out progress, out canceled, out completed);
                }
                Assert.True(completed);
                Assert.False(canceled);
                Assert.Equal(body, File.ReadAllBytes(file));
                ((IDisposable)node).Dispose();
                // Removes the unique directory and the file inside it.
                Directory.Delete(System.IO.Path.GetDirectoryName(file), true);
            }
        }

        [Fact]
        public void FileDownloader_MalformedAddress_EndsNotCompleted_WithoutException()
        {
            var file = TempFile();
            var node = FileDownloader_HILqQAlF0eSQWHcn3yT1A4.Create(NodeContext.Default);
            // An address that cannot be parsed must not complete over ten polls, must not throw,
            // and must leave no file behind.
            node = node.Update(null, "not a url", new Path(file), true, out var progress, out var canceled, out var completed);
            for (int i = 0; i < 10; i++)
            {
                Thread.Sleep(20);
                node = node.Update(null, "not a url", new Path(file), false, out progress, out canceled, out completed);
                Assert.False(completed);
            }
            Assert.False(File.Exists(file));
            ((IDisposable)node).Dispose();
        }

        [Fact]
        public void FileDownloader_Cancel_ReportsCanceled_AndLeavesNoFile()
        {
            var file = TempFile();
            using (var listener = Serve(new byte[] { 1, 2, 3 }, 1500, out var url))
            {
                var node = FileDownloader_HILqQAlF0eSQWHcn3yT1A4.Create(NodeContext.Default);
                node = node.Update(null, url, new Path(file), true, out var progress, out var canceled, out var completed);
                // Cancel is called right after the start, while the server is still inside its
                // 1500 ms delay.
                node = node.Cancel();
                bool sawCanceled = false;
                var watch = Stopwatch.StartNew();
                while (!sawCanceled && !completed && watch.ElapsedMilliseconds < 5000)
                {
                    Thread.Sleep(20);
                    node = node.Update(null, url, new Path(file), false, out progress, out canceled, out completed);
                    // sawCanceled keeps a true seen on any poll, so the check does not depend on
                    // canceled staying set on later frames.
                    sawCanceled |= canceled;
                }
                Assert.True(sawCanceled);
                Assert.False(completed);
                // After cancellation, progress reads 0 and no partial file remains.
                Assert.Equal(0f, progress);
                Assert.False(File.Exists(file));
                ((IDisposable)node).Dispose();
            }
        }
    }
}
