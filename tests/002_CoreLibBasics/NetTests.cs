/*
 * Tests the socket nodes of the IO library. A UDP client sends a datagram that a UDP server on
 * loopback receives, and disabling the server reports it closed. Further tests cover IP text
 * parsing, the multicast address check, and the interface listing node, which is compared against
 * the interfaces that .NET itself reports.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reactive.Subjects;
using System.Text;
using System.Threading;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.IO.Socket;
using Xunit;
using _VL_CoreLib_IO_.IO.Net;
using _VL_CoreLib_IO_.IO.Net.Advanced;
using _VL_CoreLib_IO_.IO.Socket;

namespace Tests.CoreLibBasics
{
    public class NetTests
    {
        /// <summary>
        /// Binds UDP to loopback port 0 so the OS picks a free port, reads it back, and releases it
        /// when the client is disposed.
        /// </summary>
        static int FreeUdpPort()
        {
            using (var s = new System.Net.Sockets.UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                return ((IPEndPoint)s.Client.LocalEndPoint).Port;
        }

        [Fact]
        public void UdpClient_SendsDatagrams_ThatUdpServer_Receives()
        {
            var port = FreeUdpPort();
            var server = UdpServer_Reactive_DVOunIaysXuOsl2X0gaBGw.Create(NodeContext.Default);
            var client = UdpClient_Reactive_BOd1NI2Q70rNLdxNE7z8jj.Create(NodeContext.Default);
            var outgoing = new Subject<Datagram>();
            try
            {
                server = server.Update("127.0.0.1", port, "0.0.0.0", out var datagrams, out var serverOpen);
                client = client.Update(outgoing, "0.0.0.0", out var clientOpen);
                Assert.True(serverOpen);
                Assert.True(clientOpen);

                var received = new List<string>();
                // The callback may run on a receive thread, so the list is only touched under its
                // lock.
                using (datagrams.Subscribe(d => { lock (received) received.Add(Encoding.ASCII.GetString(d.Payload.ToArray())); }))
                {
                    // Pushing onto the subject feeds the client node, which sends the payload to
                    // the server's endpoint.
                    outgoing.OnNext(new Datagram(new IPEndPoint(IPAddress.Loopback, port), Spread<byte>.From(Encoding.ASCII.GetBytes("hi server"))));
                    var watch = Stopwatch.StartNew();
                    while (watch.ElapsedMilliseconds < 3000 && received.Count == 0)
                    {
                        // The server node is updated on every poll, as it would be each frame.
                        server = server.Update("127.0.0.1", port, "0.0.0.0", out datagrams, out serverOpen);
                        Thread.Sleep(20);
                    }
                    lock (received)
                        Assert.Equal(new[] { "hi server" }, received);
                }

                // Disabling takes effect on the next Update, which must report closed.
                server = server.SetEnabled(false);
                server = server.Update("127.0.0.1", port, "0.0.0.0", out _, out serverOpen);
                Assert.False(serverOpen);
            }
            finally
            {
                server.Dispose();
                client.Dispose();
            }
        }

        [Fact]
        public void IPAddress_ParsesText_AndTellsWhenInvalid()
        {
            var node = IPAddress_MLeJfL0KehEPTxpNGNIs8m.Create(NodeContext.Default);
            // Dotted text parses to the matching address. A host name such as "localhost" is
            // reported invalid with IPAddress.None, so the node does no name lookup.
            node = node.Update("192.168.1.20", out var address, out var valid);
            Assert.True(valid);
            Assert.Equal(IPAddress.Parse("192.168.1.20"), address);
            node = node.Update("localhost", out address, out valid);
            Assert.False(valid);
            Assert.Equal(IPAddress.None, address);

            var multicast = false;
            _VL_CoreLib_IO_.IO.Socket.UdpServer_Reactive._Operations_.IsValidMulticastIP(IPAddress.Parse("239.1.2.3"), out multicast);
            Assert.True(multicast);
            _VL_CoreLib_IO_.IO.Socket.UdpServer_Reactive._Operations_.IsValidMulticastIP(IPAddress.Parse("192.168.1.20"), out multicast);
            Assert.False(multicast);
        }

        [Fact]
        public void IPs_ListTheUpInterfaces_OfEthernetAndWireless_WithTheirIPv4Addresses()
        {
            var node = IPs_SU385Q2zoCqLj1U3xPCyTo.Create(NodeContext.Default);
            node = node.Update(true, out var addresses, out var names, out var descriptions, out var isUp);

            // The expected set holds IPv4 addresses of Ethernet and Wi-Fi interfaces as .NET lists
            // them. Every address the node returns must be in that set, but the set may hold more.
            var expected = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType == NetworkInterfaceType.Ethernet || n.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Where(a => a.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                .Select(a => a.Address.ToString());
            Assert.All(addresses, a => Assert.True(IPAddress.TryParse(a, out _)));
            Assert.All(addresses, a => Assert.Contains(a, expected));
            // Names, descriptions and up-states are parallel lists, so they must have equal
            // counts.
            Assert.Equal(names.Count, isUp.Count);
            Assert.Equal(names.Count, descriptions.Count);
        }
    }
}
