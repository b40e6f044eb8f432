// Stand-in for VL.Lib.IO.Socket (outside runtime, written from the callers): UDP socket, datagram receiver and sender.
using System;
using System.Net;
using System.Net.Sockets;
using System.Reactive.Subjects;
using System.Threading;
using VL.Lib.Basics.Resources;

namespace VL.Lib.IO.Socket
{
    /// <summary>A UDP packet with the address it came from or goes to.</summary>
    public sealed class Datagram
    {
        public Datagram(IPEndPoint remoteEndPoint, ArraySegment<byte> payload)
        {
            RemoteEndPoint = remoteEndPoint;
            Payload = payload;
        }

        public IPEndPoint RemoteEndPoint { get; }
        public ArraySegment<byte> Payload { get; }
    }

    /// <summary>
    /// One UDP socket for the given local end point. With Bind it is bound to that end point (to receive on it); without,
    /// the system binds it when it first sends. Handles of the provider share the socket; it is closed when the settings change.
    /// </summary>
    public sealed class UDPSocket : IDisposable
    {
        IPEndPoint endPoint;
        bool bind;
        bool enabled;
        bool configured;
        System.Net.Sockets.Socket socket;
        IResourceProvider<System.Net.Sockets.Socket> provider;

        public bool IsOpen => socket != null;

        /// <summary>Without Enabled the socket is closed (on the next Update).</summary>
        public bool Enabled { get; set; } = true;

        public IResourceProvider<System.Net.Sockets.Socket> Update(IPEndPoint localEndPoint, bool bind)
        {
            if (configured && Equals(localEndPoint, endPoint) && bind == this.bind && Enabled == enabled)
                return provider;
            configured = true;
            endPoint = localEndPoint;
            this.bind = bind;
            enabled = Enabled;
            Close();
            try
            {
                if (enabled)
                {
                    var s = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                    if (bind && localEndPoint != null)
                    {
                        s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                        s.Bind(localEndPoint);
                    }
                    socket = s;
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("UDPSocket: " + e.Message);
            }
            var current = socket;
            provider = new ResourceProvider<System.Net.Sockets.Socket>(() => new ResourceHandle<System.Net.Sockets.Socket>(current, null));
            return provider;
        }

        void Close()
        {
            socket?.Close();
            socket = null;
        }

        public void Dispose() => Close();
    }

    /// <summary>Receives the datagrams of the socket it is given on a background thread and pushes them on Datagrams.</summary>
    public sealed class DatagramReceiver : IDisposable
    {
        readonly Subject<Datagram> datagrams = new Subject<Datagram>();
        IResourceProvider<System.Net.Sockets.Socket> provider;
        CancellationTokenSource running;

        public IObservable<Datagram> Datagrams => datagrams;

        public void Update(IResourceProvider<System.Net.Sockets.Socket> socketProvider)
        {
            if (ReferenceEquals(socketProvider, provider))
                return;
            Stop();
            provider = socketProvider;
            if (socketProvider == null)
                return;
            var cancel = running = new CancellationTokenSource();
            var thread = new Thread(() => Receive(socketProvider, cancel.Token)) { IsBackground = true, Name = "DatagramReceiver" };
            thread.Start();
        }

        void Receive(IResourceProvider<System.Net.Sockets.Socket> socketProvider, CancellationToken token)
        {
            using (var handle = socketProvider.GetHandle())
            {
                var socket = handle.Resource;
                if (socket == null)
                    return;
                var buffer = new byte[65536];
                while (!token.IsCancellationRequested)
                {
                    try
                    {
                        if (!socket.Poll(50000, SelectMode.SelectRead))
                            continue;
                        EndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                        var count = socket.ReceiveFrom(buffer, ref remote);
                        var payload = new byte[count];
                        Array.Copy(buffer, payload, count);
                        datagrams.OnNext(new Datagram((IPEndPoint)remote, new ArraySegment<byte>(payload)));
                    }
                    catch (ObjectDisposedException)
                    {
                        return;
                    }
                    catch (SocketException)
                    {
                        if (token.IsCancellationRequested)
                            return;
                    }
                }
            }
        }

        void Stop()
        {
            running?.Cancel();
            running = null;
        }

        public void Dispose() => Stop();
    }

    /// <summary>Sends every datagram of the given stream through the socket of the given provider.</summary>
    public sealed class DatagramSender : IDisposable
    {
        IObservable<Datagram> source;
        IDisposable subscription;
        volatile IResourceProvider<System.Net.Sockets.Socket> provider;

        public void Update(IResourceProvider<System.Net.Sockets.Socket> socketProvider, IObservable<Datagram> datagrams)
        {
            provider = socketProvider;
            if (ReferenceEquals(datagrams, source))
                return;
            subscription?.Dispose();
            source = datagrams;
            subscription = datagrams?.Subscribe(Send);
        }

        void Send(Datagram datagram)
        {
            var p = provider;
            if (p == null || datagram?.RemoteEndPoint == null)
                return;
            using (var handle = p.GetHandle())
            {
                var socket = handle.Resource;
                if (socket == null)
                    return;
                var payload = datagram.Payload;
                try
                {
                    socket.SendTo(payload.Array ?? Array.Empty<byte>(), payload.Offset, payload.Count, SocketFlags.None, datagram.RemoteEndPoint);
                }
                catch (SocketException e)
                {
                    Console.Error.WriteLine("DatagramSender: " + e.Message);
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }

        public void Dispose()
        {
            subscription?.Dispose();
            subscription = null;
            source = null;
        }
    }
}
