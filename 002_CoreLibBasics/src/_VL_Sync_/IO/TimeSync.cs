using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace _VL_Sync_.IO
{
    /// <summary>What the player sync server and client have in common: they are the time source of a synced player.</summary>
    public interface ITimeSync_I : VL.Core.IVLObject
    {
    }

    /// <summary>
    /// The asking side of the time sync protocol: while enabled it sends a small ping to the server about ten times a
    /// second and waits for the answer, which holds the server's time as a double (seconds, BitConverter order). From the
    /// round trip it estimates the offset of the server clock to the local one (the sample with the shortest round trip
    /// of the last ten counts).
    /// </summary>
    sealed class TimeSyncPing : IDisposable
    {
        readonly Func<double> localTime;
        readonly object gate = new object();
        readonly Queue<(double rtt, double offset)> samples = new Queue<(double, double)>();
        object settings;
        Socket socket;
        CancellationTokenSource running;
        bool received;

        public TimeSyncPing(Func<double> localTime) { this.localTime = localTime; }

        public bool IsOpen { get; private set; }

        /// <summary>Seconds to add to the local time to get the server time (0 before the first answer).</summary>
        public double Offset { get; private set; }

        /// <summary>True when an answer came in since the last call.</summary>
        public bool TakeOnData()
        {
            lock (gate)
            {
                var r = received;
                received = false;
                return r;
            }
        }

        public void Update(string localAddress, int localPort, string serverAddress, int serverPort, bool enabled)
        {
            var next = (localAddress, localPort, serverAddress, serverPort, enabled);
            if (Equals(next, settings))
                return;
            settings = next;
            Stop();
            if (!enabled || !IPAddress.TryParse(serverAddress ?? string.Empty, out var server))
                return;
            try
            {
                IPAddress.TryParse(localAddress ?? string.Empty, out var local);
                var s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                s.Bind(new IPEndPoint(local ?? IPAddress.Any, localPort));
                socket = s;
                IsOpen = true;
                var cancel = running = new CancellationTokenSource();
                new Thread(() => Run(s, new IPEndPoint(server, serverPort), cancel.Token)) { IsBackground = true, Name = "TimeSyncPing" }.Start();
            }
            catch (SocketException)
            {
                Stop();
            }
        }

        void Run(Socket s, IPEndPoint server, CancellationToken token)
        {
            var buffer = new byte[64];
            var ping = new byte[] { 1 };
            while (!token.IsCancellationRequested)
            {
                try
                {
                    var sent = localTime();
                    s.SendTo(ping, server);
                    if (s.Poll(500000, SelectMode.SelectRead))
                    {
                        EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                        var count = s.ReceiveFrom(buffer, ref from);
                        var arrived = localTime();
                        if (count >= 8)
                            Add(arrived - sent, BitConverter.ToDouble(buffer, 0) + (arrived - sent) / 2 - arrived);
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { return; }
                token.WaitHandle.WaitOne(100);
            }
        }

        void Add(double rtt, double offset)
        {
            lock (gate)
            {
                samples.Enqueue((rtt, offset));
                while (samples.Count > 10)
                    samples.Dequeue();
                var best = (rtt: double.MaxValue, offset: 0.0);
                foreach (var sample in samples)
                    if (sample.rtt < best.rtt)
                        best = sample;
                Offset = best.offset;
                received = true;
            }
        }

        void Stop()
        {
            running?.Cancel();
            running = null;
            socket?.Close();
            socket = null;
            IsOpen = false;
        }

        public void Dispose() => Stop();
    }

    /// <summary>The answering side: bound to the given address and port, it answers every datagram with its own time.</summary>
    sealed class TimeSyncAnswer : IDisposable
    {
        readonly Func<double> localTime;
        readonly object gate = new object();
        object settings;
        Socket socket;
        CancellationTokenSource running;
        bool received;

        public TimeSyncAnswer(Func<double> localTime) { this.localTime = localTime; }

        public bool IsOpen { get; private set; }

        public bool TakeOnData()
        {
            lock (gate)
            {
                var r = received;
                received = false;
                return r;
            }
        }

        public void Update(string address, int port, bool enabled)
        {
            var next = (address, port, enabled);
            if (Equals(next, settings))
                return;
            settings = next;
            Stop();
            if (!enabled || !IPAddress.TryParse(address ?? string.Empty, out var local))
                return;
            try
            {
                var s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                s.Bind(new IPEndPoint(local, port));
                socket = s;
                IsOpen = true;
                var cancel = running = new CancellationTokenSource();
                new Thread(() => Run(s, cancel.Token)) { IsBackground = true, Name = "TimeSyncAnswer" }.Start();
            }
            catch (SocketException)
            {
                Stop();
            }
        }

        void Run(Socket s, CancellationToken token)
        {
            var buffer = new byte[64];
            while (!token.IsCancellationRequested)
            {
                try
                {
                    if (!s.Poll(100000, SelectMode.SelectRead))
                        continue;
                    EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    s.ReceiveFrom(buffer, ref from);
                    s.SendTo(BitConverter.GetBytes(localTime()), from);
                    lock (gate)
                        received = true;
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { return; }
            }
        }

        void Stop()
        {
            running?.Cancel();
            running = null;
            socket?.Close();
            socket = null;
            IsOpen = false;
        }

        public void Dispose() => Stop();
    }
}
