using _CoreLibBasics_.Primitive.Advanced.Adaptive;
namespace _VL_CoreLib_IO_
{
    /// <summary>
    /// Adaptive implementations for the CoreLib IO document: the default socket is none, so a
    /// default socket provider hands out no socket until one is bound.
    /// </summary>
    public struct __AdaptiveImplementations__PcdEIeqrXeZQCL5lc35ctR : IAdaptiveCreateDefault<System.Net.Sockets.Socket>
    {
        public void CreateDefault(out System.Net.Sockets.Socket Output_Out)
        {
            Output_Out = null;
        }
    }
}
