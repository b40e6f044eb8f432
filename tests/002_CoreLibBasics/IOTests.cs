using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reactive.Subjects;
using System.Threading;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.IO.Socket;
using Xunit;
using _VL_CoreLib_IO_.IO;
using _VL_CoreLib_IO_.IO.Net;
using _VL_CoreLib_IO_.IO.Net.Advanced;
using _VL_CoreLib_IO_.IO.Socket;
using _VL_HTTP_.IO.HTTP;

namespace Tests.CoreLibBasics
{
    public class IOTests
    {
        static readonly NodeContext Ctx = NodeContext.Default;

        internal static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        internal static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (DateTime.UtcNow < end)
            {
                if (condition())
                    return true;
                Thread.Sleep(20);
            }
            return condition();
        }

        [Fact]
        public void FileWriterAndReaderRoundTrip()
        {
            var file = new VL.Lib.IO.Path(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p002-" + Guid.NewGuid() + ".bin"));
            try
            {
                var writer = FileWriter_U2bWfQ8dEnvPg38ttqISAx.Create(Ctx);
                writer.Update(file, Spread<byte>.From(new byte[] { 1, 2, 3 }), false, true);
                writer.Update(file, Spread<byte>.From(new byte[] { 4 }), true, true);
                var reader = FileReader_Nbs971t4mpQOvLXHem7Bzs.Create(Ctx);
                reader.Update(file, true, out var bytes);
                Assert.Equal(new byte[] { 1, 2, 3, 4 }, bytes);
                writer.Update(file, Spread<byte>.From(new byte[] { 9 }), false, false);
                reader.Update(file, false, out var kept);
                Assert.Equal(new byte[] { 1, 2, 3, 4 }, kept);
            }
            finally
            {
                File.Delete((string)file);
            }
        }

        [Fact]
        public void SerialPortReportsAPortThatCannotOpen()
        {
            using var registry = ServiceRegistry.Global.MakeCurrentIfNone();
            var port = SerialPort4_C.Create(Ctx);
            port.Update(new VL.Lib.IO.Ports.ComPort("/dev/tty-p002-missing"), 9600, 8, StopBits.One, Parity.None, Handshake.None, false, false, false, true, out var data, out var isOpen);
            Assert.False(isOpen);
            Assert.NotNull(data);
            port.SendString("ignored", "\n", true);
            port.Update(new VL.Lib.IO.Ports.ComPort("/dev/tty-p002-missing"), 9600, 8, StopBits.One, Parity.None, Handshake.None, false, false, false, false, out _, out isOpen);
            Assert.False(isOpen);
        }

        [Fact]
        public void UdpClientSendsToUdpServerOnLoopback()
        {
            using var registry = ServiceRegistry.Global.MakeCurrentIfNone();
            var port = FreePort();
            var server = UdpServer_Reactive_DVOunIaysXuOsl2X0gaBGw.Create(Ctx);
            server.Update("127.0.0.1", port, "0.0.0.0", out var datagrams, out var serverOpen);
            Assert.True(serverOpen);
            Datagram received = null;
            using (datagrams.Subscribe(d => received = d))
            {
                var outgoing = new Subject<Datagram>();
                var client = UdpClient_Reactive_BOd1NI2Q70rNLdxNE7z8jj.Create(Ctx);
                client.Update(outgoing, "0.0.0.0", out var clientOpen);
                server.Update("127.0.0.1", port, "0.0.0.0", out _, out _);
                Assert.True(clientOpen);
                outgoing.OnNext(new Datagram(new IPEndPoint(IPAddress.Loopback, port), VL.Lib.Collections.Spread<byte>.From(new byte[] { 42, 43 })));
                Assert.True(WaitFor(() => received != null));
                Assert.Equal(new byte[] { 42, 43 }, received.Payload.ToArray());
                client.Dispose();
            }
            server.Dispose();
        }

        [Fact]
        public void LocalAddressesAndInterfaces()
        {
            using var registry = ServiceRegistry.Global.MakeCurrentIfNone();
            IPs_SU385Q2zoCqLj1U3xPCyTo.Create(Ctx).Update(true, out var addresses, out var names, out var descriptions, out var up);
            Assert.All(addresses, a => Assert.True(IPAddress.TryParse(a, out _)));
            Assert.Equal(names.Count, up.Count);
            // adapters of the type that have a gateway, with their IPv4 addresses
            var expected = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType == NetworkInterfaceType.Ethernet && n.GetIPProperties().GatewayAddresses.Any())
                .SelectMany(n => n.GetIPProperties().UnicastAddresses.Where(u => u.Address.AddressFamily == AddressFamily.InterNetwork).Select(u => u.Address.ToString()))
                .ToArray();
            NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.Create(Ctx).Update(true, NetworkInterfaceType.Ethernet, out var ethernet, out _, out _, out _);
            Assert.Equal(expected, ethernet);
            NetworkInterfaces_IMxwVok0gkqQG3e3tXC736.Create(Ctx).Update(true, NetworkInterfaceType.Loopback, out var loopback, out _, out _, out _);
            Assert.Empty(loopback);
        }

        [Fact]
        public void FileDownloaderFetchesFromALocalServer()
        {
            using var registry = ServiceRegistry.Global.MakeCurrentIfNone();
            var port = FreePort();
            var payload = Enumerable.Range(0, 200000).Select(i => (byte)i).ToArray();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            var serving = new Thread(() =>
            {
                var context = listener.GetContext();
                context.Response.ContentLength64 = payload.Length;
                context.Response.OutputStream.Write(payload, 0, payload.Length);
                context.Response.Close();
            }) { IsBackground = true };
            serving.Start();
            var target = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p002-dl-" + Guid.NewGuid(), "file.bin");
            try
            {
                var downloader = FileDownloader_HILqQAlF0eSQWHcn3yT1A4.Create(Ctx);
                downloader = downloader.Update(null, $"http://127.0.0.1:{port}/file.bin", new VL.Lib.IO.Path(target), true, out _, out _, out var completed);
                var done = WaitFor(() =>
                {
                    downloader = downloader.Update(null, $"http://127.0.0.1:{port}/file.bin", new VL.Lib.IO.Path(target), false, out _, out _, out completed);
                    return completed;
                }, 10000);
                Assert.True(done);
                Assert.Equal(payload, File.ReadAllBytes(target));
            }
            finally
            {
                listener.Stop();
                if (File.Exists(target))
                    Directory.Delete(System.IO.Path.GetDirectoryName(target), true);
            }
        }
    }
}
