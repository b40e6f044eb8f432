/*
 * Creates the UDP socket, datagram receiver and datagram sender objects for their nodes; each
 * factory ignores its node context and returns a new instance per call. It also provides a check
 * for whether an address is in a multicast range.
 */
using VL.Core;

namespace _VL_CoreLib_IO_.IO.Socket.UdpSocket.Advanced
{
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create_H(global::VL.Core.NodeContext Node_Context, out VL.Lib.IO.Socket.UDPSocket Output_Out)
        {
            Output_Out = new VL.Lib.IO.Socket.UDPSocket();
        }
    }
}

namespace _VL_CoreLib_IO_.IO.Socket.Receiver_Datagram.Advanced
{
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create_H(global::VL.Core.NodeContext Node_Context, out VL.Lib.IO.Socket.DatagramReceiver Output_Out)
        {
            Output_Out = new VL.Lib.IO.Socket.DatagramReceiver();
        }
    }
}

namespace _VL_CoreLib_IO_.IO.Socket.Sender_Datagram.Advanced
{
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create_H(global::VL.Core.NodeContext Node_Context, out VL.Lib.IO.Socket.DatagramSender Output_Out)
        {
            Output_Out = new VL.Lib.IO.Socket.DatagramSender();
        }
    }
}

namespace _VL_CoreLib_IO_.IO.Socket.UdpServer_Reactive
{
    public static class _Operations_
    {
        /// <summary>
        /// True for IPv4 addresses in 224.0.0.0/4 and IPv6 multicast addresses.
        /// </summary>
        public static void IsValidMulticastIP(System.Net.IPAddress Address_In, out bool Result_Out)
        {
            // A null address counts as not multicast instead of throwing.
            if (Address_In is null)
                Result_Out = false;
            else if (Address_In.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
                Result_Out = Address_In.IsIPv6Multicast;
            else
                Result_Out = Address_In.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork && (Address_In.GetAddressBytes()[0] & 0xF0) == 0xE0;
        }
    }
}
