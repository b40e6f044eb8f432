// Stand-in for VL.Lib.IO.Socket.Datagram (outside runtime, written from the callers): a UDP payload with the endpoint it came from or goes to.
using System.Net;
using VL.Lib.Collections;

namespace VL.Lib.IO.Socket
{
    public class Datagram
    {
        public Datagram(IPEndPoint remoteEndPoint, Spread<byte> payload)
        {
            RemoteEndPoint = remoteEndPoint;
            Payload = payload ?? Spread<byte>.Empty;
        }

        public IPEndPoint RemoteEndPoint { get; }

        public Spread<byte> Payload { get; }
    }
}
