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
    /// Keeps the clock offsets of the last answers and gives the one measured with the shortest
    /// round trip, as a late answer only makes the offset worse.
    /// </summary>
    internal sealed class OffsetFilter
    {
        readonly Queue<(double roundTrip, double offset)> samples = new Queue<(double, double)>();

        public double Add(double roundTrip, double offset)
        {
            samples.Enqueue((roundTrip, offset));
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
