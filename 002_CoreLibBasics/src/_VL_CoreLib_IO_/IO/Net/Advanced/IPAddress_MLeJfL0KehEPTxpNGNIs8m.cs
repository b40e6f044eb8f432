using VL.Core;
using System;
using System.Net;

namespace _VL_CoreLib_IO_.IO.Net.Advanced
{
    /// <summary>Parses an IP address; an address that does not parse gives 0.0.0.0 and Is Valid false.</summary>
    [VL.Core.Element(Name = "IPAddress")]
    public class IPAddress_MLeJfL0KehEPTxpNGNIs8m : VL.Core.VLObject, IDisposable
    {
        IPAddress_MLeJfL0KehEPTxpNGNIs8m(NodeContext Node_Context) : base(Node_Context, NewIdentity()) { }

        public static IPAddress_MLeJfL0KehEPTxpNGNIs8m Create(NodeContext Node_Context) => new IPAddress_MLeJfL0KehEPTxpNGNIs8m(Node_Context);

        public static IPAddress_MLeJfL0KehEPTxpNGNIs8m CreateDefault() => new IPAddress_MLeJfL0KehEPTxpNGNIs8m(NodeContext.Default);

        public IPAddress_MLeJfL0KehEPTxpNGNIs8m Update(string Address_In, out IPAddress Result_Out, out bool Is_Valid_Out)
        {
            Is_Valid_Out = IPAddress.TryParse((Address_In ?? string.Empty).Trim(), out var address);
            Result_Out = Is_Valid_Out ? address : IPAddress.Any;
            return this;
        }

        public void Dispose() { }
    }

    /// <summary>An IP end point of an address and a port.</summary>
    [VL.Core.Element(Name = "IPEndPoint")]
    public class IPEndPoint_LFQAAxLFDLrLGEmZiQz7To : VL.Core.VLObject, IDisposable
    {
        IPEndPoint_LFQAAxLFDLrLGEmZiQz7To(NodeContext Node_Context) : base(Node_Context, NewIdentity()) { }

        public static IPEndPoint_LFQAAxLFDLrLGEmZiQz7To Create(NodeContext Node_Context) => new IPEndPoint_LFQAAxLFDLrLGEmZiQz7To(Node_Context);

        public static IPEndPoint_LFQAAxLFDLrLGEmZiQz7To CreateDefault() => new IPEndPoint_LFQAAxLFDLrLGEmZiQz7To(NodeContext.Default);

        public IPEndPoint_LFQAAxLFDLrLGEmZiQz7To Update(IPAddress Address_In, int Port_In, out IPEndPoint Result_Out)
        {
            Result_Out = new IPEndPoint(Address_In ?? IPAddress.Any, Port_In);
            return this;
        }

        public void Dispose() { }
    }
}
