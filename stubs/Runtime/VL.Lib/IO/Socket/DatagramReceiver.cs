// Stand-in for VL.Lib.IO.Socket.DatagramReceiver (outside runtime, written from the callers): pushes every datagram a socket receives.
using System;
using System.Net;
using System.Net.Sockets;
using System.Reactive.Subjects;
using System.Threading;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;

namespace VL.Lib.IO.Socket
{
    public class DatagramReceiver : IDisposable
    {
        readonly Subject<Datagram> datagrams = new Subject<Datagram>();
        IResourceProvider<System.Net.Sockets.Socket> provider;
        Thread thread;
        volatile bool stop;

        /// <summary>The same stream for the life of the receiver, whatever socket feeds it.</summary>
        public IObservable<Datagram> Datagrams => datagrams;

        /// <summary>Starts receiving on a background thread from the provider's socket; a new provider replaces the old one.</summary>
        public void Update(IResourceProvider<System.Net.Sockets.Socket> provider)
        {
            if (ReferenceEquals(provider, this.provider))
                return;
            Stop();
            this.provider = provider;
            if (provider is null)
                return;
            var handle = provider.GetHandle();
            if (handle.Resource is null)
            {
                handle.Dispose();
                return;
            }
            stop = false;
            thread = new Thread(() => Receive(handle)) { IsBackground = true, Name = "DatagramReceiver" };
            thread.Start();
        }

        void Receive(IResourceHandle<System.Net.Sockets.Socket> handle)
        {
            var socket = handle.Resource;
            var buffer = new byte[65536];
            try
            {
                while (!stop)
                {
                    if (!socket.Poll(50000, SelectMode.SelectRead))
                        continue;
                    EndPoint remote = new IPEndPoint(socket.AddressFamily == AddressFamily.InterNetworkV6 ? IPAddress.IPv6Any : IPAddress.Any, 0);
                    var count = socket.ReceiveFrom(buffer, ref remote);
                    var payload = new byte[count];
                    Array.Copy(buffer, payload, count);
                    datagrams.OnNext(new Datagram((IPEndPoint)remote, Spread<byte>.From(payload)));
                }
            }
            catch (ObjectDisposedException) { }
            catch (SocketException) { }
            finally
            {
                handle.Dispose();
            }
        }

        void Stop()
        {
            stop = true;
            thread?.Join(1000);
            thread = null;
        }

        public void Dispose()
        {
            Stop();
            provider = null;
        }
    }
}
