using System;
using System.Collections.Generic;
using System.Net;
using System.Reactive.Subjects;
using VL.Lib.Collections;
using VL.Lib.IO.Socket;

namespace _VL_Sync_.IO
{
    /// <summary>
    /// The UDP part shared by the sync clients and the player sync server: one socket bound to a
    /// local endpoint, a receiver that hands every datagram to a callback, and a sender for replies
    /// and pings through the same socket.
    /// </summary>
    internal sealed class SyncSocket : IDisposable
    {
        readonly UDPSocket socket = new UDPSocket();
        readonly DatagramReceiver receiver = new DatagramReceiver();
        readonly DatagramSender sender = new DatagramSender();
        readonly Subject<Datagram> outgoing = new Subject<Datagram>();
        readonly IDisposable subscription;

        public SyncSocket(Action<Datagram> onReceived)
        {
            subscription = receiver.Datagrams.Subscribe(onReceived);
        }

        /// <summary>
        /// Binds to the local address and port while enabled and the address is a literal IP; returns whether the socket is open.
        /// </summary>
        public bool Update(string localAddress, int localPort, bool enabled)
        {
            var valid = IPAddress.TryParse(localAddress ?? string.Empty, out var address);
            socket.Enabled = enabled && valid;
            var provider = socket.Update(valid ? new IPEndPoint(address, localPort) : null, true);
            receiver.Update(provider);
            sender.Update(provider, outgoing);
            return socket.IsOpen;
        }

        public void Send(IPEndPoint remote, byte[] payload)
        {
            if (socket.IsOpen && remote != null)
                outgoing.OnNext(new Datagram(remote, Spread<byte>.From(payload)));
        }

        public void Dispose()
        {
            subscription.Dispose();
            sender.Dispose();
            receiver.Dispose();
            socket.Dispose();
        }
    }

    /// <summary>
    /// The ping side of the sync clients: pings the server (again after a second without answer)
    /// and turns each answer into the offset of the server's clock to the local one, that time
    /// plus half the round trip minus the local time, taken from the answer with the shortest
    /// round trip of the last ten, as a late answer only makes the offset worse. Callers hold their lock.
    /// </summary>
    internal sealed class SyncPing
    {
        readonly Queue<(double roundTrip, double offset)> samples = new Queue<(double, double)>();
        double sentAt = double.NaN;

        public void SendIfDue(SyncSocket socket, bool isOpen, string serverAddress, int serverPort, double now)
        {
            if (isOpen && IPAddress.TryParse(serverAddress ?? string.Empty, out var server)
                && (double.IsNaN(sentAt) || now - sentAt > 1.0))
            {
                sentAt = now;
                socket.Send(new IPEndPoint(server, serverPort), BitConverter.GetBytes(now));
            }
        }

        public double Answer(double serverTime, double now)
        {
            var roundTrip = double.IsNaN(sentAt) ? 0 : now - sentAt;
            sentAt = double.NaN;
            samples.Enqueue((roundTrip, serverTime + roundTrip / 2 - now));
            while (samples.Count > 10)
                samples.Dequeue();
            var best = (roundTrip: double.MaxValue, offset: 0.0);
            foreach (var sample in samples)
                if (sample.roundTrip < best.roundTrip)
                    best = sample;
            return best.offset;
        }
    }

    /// <summary>
    /// The control values a player sync server sends after its time: loop start, loop end, seek
    /// time and rate as floats, then one byte with loop (bit 0) and play (bit 1).
    /// </summary>
    internal struct PlayerControls
    {
        public const int Size = 4 * sizeof(float) + 1;
        public float LoopStart, LoopEnd, SeekTime, Rate;
        public bool Loop, Play;

        public void Write(byte[] bytes, int offset)
        {
            foreach (var value in new[] { LoopStart, LoopEnd, SeekTime, Rate })
            {
                BitConverter.GetBytes(value).CopyTo(bytes, offset);
                offset += sizeof(float);
            }
            bytes[offset] = (byte)((Loop ? 1 : 0) | (Play ? 2 : 0));
        }

        public static PlayerControls Read(byte[] bytes, int offset) => new PlayerControls
        {
            LoopStart = BitConverter.ToSingle(bytes, offset),
            LoopEnd = BitConverter.ToSingle(bytes, offset + 4),
            SeekTime = BitConverter.ToSingle(bytes, offset + 8),
            Rate = BitConverter.ToSingle(bytes, offset + 12),
            Loop = (bytes[offset + 16] & 1) != 0,
            Play = (bytes[offset + 16] & 2) != 0,
        };
    }
}
