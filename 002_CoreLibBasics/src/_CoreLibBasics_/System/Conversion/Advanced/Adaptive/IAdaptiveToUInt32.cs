using System.Runtime.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Core;
using VL.Lib.Basics.Video;
namespace _CoreLibBasics_.System.Conversion.Advanced.Adaptive
{
    // Auto-generated code, do not change as changes will be lost when code is regenerated.
    public interface IAdaptiveToUInt32<T>
    {
    
        /// <summary>
        /// Converts Input_In to a 32-bit unsigned integer, returned through Result_Out.
        /// </summary>
        void ToUInt32(T Input_In, out uint Result_Out);
    }
}
