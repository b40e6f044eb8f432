// Stand-in for VL.Lib.IO.Socket.DatagramSender (outside runtime, written from the callers): sends each datagram of a stream through a socket.
using System;
using System.Linq;
using System.Net.Sockets;
using VL.Lib.Basics.Resources;

namespace VL.Lib.IO.Socket
{
    public class DatagramSender : IDisposable
    {
        IResourceProvider<System.Net.Sockets.Socket> provider;
        IObservable<Datagram> datagrams;
        IResourceHandle<System.Net.Sockets.Socket> handle;
        IDisposable subscription;

        /// <summary>Subscribes again when the socket provider or the stream changes; every datagram goes to its remote endpoint.</summary>
        public void Update(IResourceProvider<System.Net.Sockets.Socket> provider, IObservable<Datagram> datagrams)
        {
            if (ReferenceEquals(provider, this.provider) && ReferenceEquals(datagrams, this.datagrams))
                return;
            Stop();
            this.provider = provider;
            this.datagrams = datagrams;
            if (provider is null || datagrams is null)
                return;
            handle = provider.GetHandle();
            var socket = handle.Resource;
            if (socket is null)
                return;
            subscription = datagrams.Subscribe(d =>
            {
                if (d?.RemoteEndPoint is null)
                    return;
                try
                {
                    socket.SendTo(d.Payload.ToArray(), d.RemoteEndPoint);
                }
                catch (ObjectDisposedException) { }
                catch (SocketException) { }
            });
        }

        void Stop()
        {
            subscription?.Dispose();
            subscription = null;
            handle?.Dispose();
            handle = null;
        }

        public void Dispose()
        {
            Stop();
            provider = null;
            datagrams = null;
        }
    }
}
