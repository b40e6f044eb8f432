using System.Runtime.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Core;
using VL.Lib.Basics.Video;
namespace _CoreLibBasics_.System.Conversion.Advanced.Adaptive
{
    // Auto-generated code, do not change as changes will be lost when code is regenerated.
    public interface IAdaptiveToFloat64<T>
    {
    
        /// <summary>
        /// Converts Input_In to a 64-bit double, returned through Result_Out.
        /// </summary>
        void ToFloat64(T Input_In, out double Result_Out);
    }
}
