using System.Runtime.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Core;
using VL.Lib.Basics.Video;
namespace _CoreLibBasics_.System.Conversion.Advanced.Adaptive
{
    // Auto-generated code, do not change as changes will be lost when code is regenerated.
    public interface IAdaptiveToChar<T>
    {
    
        /// <summary>
        /// Converts Input_In to a UTF-16 char, returned through Result_Out.
        /// </summary>
        void ToChar(T Input_In, out char Result_Out);
    }
}
