/*
 * Exposes a serial port as node operations: Create_H builds the port object, Update_H applies port
 * name, baud rate, framing, handshake, line states and the open flag and yields a provider of the
 * System.IO.Ports.SerialPort, and IsOpen_H reports the open state. The provider from Update_H has
 * the type that Receiver's Update_H takes as its port input.
 */
using VL.Core;
using VL.Lib.IO.Ports;
using VL.Lib.Basics.Resources;
namespace _VL_CoreLib_IO_.IO.Ports.SerialPort
{
    [VL.Core.ElementAttribute(Name="_Operations_", TracingId=54236, DocumentId="PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create_H(global::VL.Core.NodeContext Node_Context, out VL.Lib.IO.Ports.SerialPort Output_Out)
        {
            var Output1 = new VL.Lib.IO.Ports.SerialPort();
            Output_Out = Output1;
        }
        
        /// <summary>
        /// Unset pins default to 115200 baud, 8 data bits and one stop bit. The instance is passed
        /// through unchanged as Output, and the provider comes from its own Update.
        /// </summary>
        public static void Update_H(VL.Lib.IO.Ports.SerialPort Input_In, VL.Lib.IO.Ports.ComPort Port_Name_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute(@"115200", false)] int Baudrate_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute(@"8", false)] int Data_Bits_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute(@"One", false)] System.IO.Ports.StopBits Stop_Bits_In, System.IO.Ports.Parity Parity_In, System.IO.Ports.Handshake Handshake_In, bool Dtr_Enable_In, bool Rts_Enable_In, bool Break_State_In, bool Open_In, out VL.Lib.IO.Ports.SerialPort Output_Out, out IResourceProvider<System.IO.Ports.SerialPort> Result_Out)
        {
            var Output1 = Input_In.Update(Port_Name_In, Baudrate_In, Data_Bits_In, Stop_Bits_In, Parity_In, Handshake_In, Dtr_Enable_In, Rts_Enable_In, Break_State_In, Open_In);
            Output_Out = Input_In;
            Result_Out = Output1;
        }
        
        public static void IsOpen_H(VL.Lib.IO.Ports.SerialPort Input_In, out VL.Lib.IO.Ports.SerialPort Output_Out, out bool Is_Open_Out)
        {
            var Output1 = Input_In.IsOpen;
            Output_Out = Input_In;
            Is_Open_Out = Output1;
        }
    }
}
