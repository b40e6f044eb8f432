using System.Runtime.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Core;
using VL.Lib.Basics.Video;
namespace _CoreLibBasics_.System.Conversion.Adaptive
{
    // Auto-generated code, do not change as changes will be lost when code is regenerated.
    public interface IAdaptiveToFloat32<T>
    {
    
        /// <summary>
        /// Converts Input_In to a 32-bit float, returned through Result_Out.
        /// </summary>
        void ToFloat32(T Input_In, out float Result_Out);
    }
}
