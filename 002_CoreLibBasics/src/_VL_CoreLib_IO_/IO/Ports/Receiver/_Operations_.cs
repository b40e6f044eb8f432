/*
 * Wraps a serial-port byte receiver as three node operations: Create_H builds a Receiver, Update_H
 * points it at a serial port provider, and Data_H exposes the received bytes as an observable of
 * byte spreads. Each operation hands back the instance it was given.
 */
using System;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.IO.Ports;
using VL.Lib.Basics.Resources;
namespace _VL_CoreLib_IO_.IO.Ports.Receiver
{
    [VL.Core.ElementAttribute(Name="_Operations_", TracingId=54236, DocumentId="PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create_H(global::VL.Core.NodeContext Node_Context, out VL.Lib.IO.Ports.Receiver Output_Out)
        {
            var Output1 = new VL.Lib.IO.Ports.Receiver();
            Output_Out = Output1;
        }
        
        public static void Update_H(VL.Lib.IO.Ports.Receiver Input_In, IResourceProvider<System.IO.Ports.SerialPort> Port_In, out VL.Lib.IO.Ports.Receiver Output_Out)
        {
            // Called repeatedly with the current provider; the receiver is changed in place and
            // passed straight through as Output.
            Input_In.Update(Port_In);
            Output_Out = Input_In;
        }
        
        public static void Data_H(VL.Lib.IO.Ports.Receiver Input_In, out VL.Lib.IO.Ports.Receiver Output_Out, out System.IObservable<Spread<byte>> Data_Out)
        {
            var Output1 = Input_In.Data;
            Output_Out = Input_In;
            Data_Out = Output1;
        }
    }
}
