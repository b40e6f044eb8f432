/*
 * Supplies the node system's default ComPort value by forwarding to ComPort.CreateDefault;
 * SerialPort's Update_H takes a ComPort as its port name input.
 */
using VL.Core;
using VL.Lib.IO.Ports;
using VL.Lib.Basics.Resources;
namespace _VL_CoreLib_IO_.IO.Ports.ComPort
{
    [VL.Core.ElementAttribute(Name="_Operations_", TracingId=54236, DocumentId="PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static VL.Lib.IO.Ports.ComPort CreateDefault()
        {
            return VL.Lib.IO.Ports.ComPort.CreateDefault();
        }
    }
}
