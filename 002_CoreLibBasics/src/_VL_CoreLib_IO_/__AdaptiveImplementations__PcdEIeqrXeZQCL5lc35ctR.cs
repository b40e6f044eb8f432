using _CoreLibBasics_.Primitive.Advanced.Adaptive;

namespace _VL_CoreLib_IO_
{
    /// <summary>
    /// The adaptive operations the generic nodes of this document ask for, one interface per type used.
    /// </summary>
    public struct __AdaptiveImplementations__PcdEIeqrXeZQCL5lc35ctR : IAdaptiveCreateDefault<System.Net.Sockets.Socket>
    {
        /// <summary>No socket.</summary>
        public void CreateDefault(out System.Net.Sockets.Socket Output_Out) => Output_Out = null;
    }
}
