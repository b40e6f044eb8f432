// Stand-in for VL.Lib.IO.Socket.UDPSocket (outside runtime, written from the callers): a UDP socket bound to a local endpoint while enabled, shared through a resource provider.
using System;
using System.Net;
using System.Net.Sockets;
using VL.Lib.Basics.Resources;

namespace VL.Lib.IO.Socket
{
    public class UDPSocket : IDisposable
    {
        IPEndPoint endPoint;
        bool reuseAddress;
        System.Net.Sockets.Socket socket;
        SocketProvider provider = new SocketProvider(null);

        /// <summary>Open while enabled and bound; on by default.</summary>
        public bool Enabled { get; set; } = true;

        public bool IsOpen => socket != null;

        /// <summary>
        /// Binds a new socket when the endpoint or the reuse-address flag changes or when it gets enabled, closes it when disabled.
        /// The provider changes whenever the socket does; its handles share the socket and never close it.
        /// </summary>
        public IResourceProvider<System.Net.Sockets.Socket> Update(IPEndPoint localEndPoint, bool reuseAddress)
        {
            var changed = !Equals(localEndPoint, endPoint) || reuseAddress != this.reuseAddress;
            endPoint = localEndPoint;
            this.reuseAddress = reuseAddress;
            if (socket != null && (changed || !Enabled))
                Close();
            if (socket is null && Enabled && endPoint != null)
                Open();
            return provider;
        }

        void Open()
        {
            var s = new System.Net.Sockets.Socket(endPoint.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
            try
            {
                if (reuseAddress)
                    s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                s.Bind(endPoint);
            }
            catch (SocketException)
            {
                s.Close();
                return;
            }
            socket = s;
            provider = new SocketProvider(s);
        }

        void Close()
        {
            socket.Close();
            socket = null;
            provider = new SocketProvider(null);
        }

        public void Dispose()
        {
            if (socket != null)
                Close();
        }

        sealed class SocketProvider : IResourceProvider<System.Net.Sockets.Socket>, IResourceHandle<System.Net.Sockets.Socket>
        {
            public SocketProvider(System.Net.Sockets.Socket socket) { Resource = socket; }
            public System.Net.Sockets.Socket Resource { get; }
            public IResourceHandle<System.Net.Sockets.Socket> GetHandle() => this;
            public void Dispose() { }
        }
    }
}
