using System;
using System.Net;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_CoreLib_IO_.IO.File
{
    public static class _Operations_
    {
        public static void Create_H(NodeContext Node_Context, out VL.Lib.IO.FileNode Output) => Output = new VL.Lib.IO.FileNode();
    }
}

namespace _VL_CoreLib_IO_.IO.ByteReader.Advanced
{
    public static class _Operations_
    {
        public static void Create_H(NodeContext Node_Context, out VL.Lib.IO.ByteReader Output) => Output = new VL.Lib.IO.ByteReader();
    }
}

namespace _VL_CoreLib_IO_.IO.ByteCollector.Advanced
{
    public static class _Operations_
    {
        public static void Create_H(NodeContext Node_Context, out VL.Lib.IO.ByteCollector Output) => Output = new VL.Lib.IO.ByteCollector();
    }
}

namespace _VL_CoreLib_IO_.IO.ByteChunkifier.Advanced
{
    public static class _Operations_
    {
        public static void Create_H(NodeContext Node_Context, out VL.Lib.IO.ByteChunkifier Output) => Output = new VL.Lib.IO.ByteChunkifier();
    }
}

namespace _VL_CoreLib_IO_.IO.ByteWriter.Advanced
{
    public static class _Operations_
    {
        public static void Create_H(NodeContext Node_Context, out VL.Lib.IO.ByteWriter Output) => Output = new VL.Lib.IO.ByteWriter();
    }
}

namespace _VL_CoreLib_IO_.IO.Socket.UdpSocket.Advanced
{
    public static class _Operations_
    {
        public static void Create_H(NodeContext Node_Context, out VL.Lib.IO.Socket.UDPSocket Output) => Output = new VL.Lib.IO.Socket.UDPSocket();
    }
}

namespace _VL_CoreLib_IO_.IO.Socket.Receiver_Datagram.Advanced
{
    public static class _Operations_
    {
        public static void Create_H(NodeContext Node_Context, out VL.Lib.IO.Socket.DatagramReceiver Output) => Output = new VL.Lib.IO.Socket.DatagramReceiver();
    }
}

namespace _VL_CoreLib_IO_.IO.Socket.Sender_Datagram.Advanced
{
    public static class _Operations_
    {
        public static void Create_H(NodeContext Node_Context, out VL.Lib.IO.Socket.DatagramSender Output) => Output = new VL.Lib.IO.Socket.DatagramSender();
    }
}

namespace _VL_CoreLib_IO_.IO.Socket.Datagram
{
    public static class _Operations_
    {
        /// <summary>A datagram of the given bytes for the given remote end point.</summary>
        public static void Create(NodeContext Node_Context, IPEndPoint Remote_End_Point_In, Spread<byte> Payload_In, out VL.Lib.IO.Socket.Datagram Output_Out)
        {
            var bytes = new byte[Payload_In?.Count ?? 0];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Payload_In[i];
            Output_Out = new VL.Lib.IO.Socket.Datagram(Remote_End_Point_In, new ArraySegment<byte>(bytes));
        }
    }
}

namespace _VL_CoreLib_IO_.IO.Socket.UdpServer_Reactive
{
    public static class _Operations_
    {
        /// <summary>Whether the address is an IPv4 multicast address (224.0.0.0 to 239.255.255.255).</summary>
        public static void IsValidMulticastIP(IPAddress Input_In, out bool Output_Out)
        {
            Output_Out = false;
            if (Input_In == null || Input_In.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
                return;
            var first = Input_In.GetAddressBytes()[0];
            Output_Out = first >= 224 && first <= 239;
        }
    }
}
