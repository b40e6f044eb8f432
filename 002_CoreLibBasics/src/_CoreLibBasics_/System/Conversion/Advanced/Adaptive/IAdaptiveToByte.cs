using System.Runtime.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Core;
using VL.Lib.Basics.Video;
namespace _CoreLibBasics_.System.Conversion.Advanced.Adaptive
{
    // Auto-generated code, do not change as changes will be lost when code is regenerated.
    public interface IAdaptiveToByte<T>
    {
    
        /// <summary>
        /// Converts Input_In to an unsigned 8-bit byte, returned through Result_Out.
        /// </summary>
        void ToByte(T Input_In, out byte Result_Out);
    }
}
