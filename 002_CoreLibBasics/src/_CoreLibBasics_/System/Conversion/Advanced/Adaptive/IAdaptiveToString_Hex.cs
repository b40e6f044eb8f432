using System.Runtime.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Core;
using VL.Lib.Basics.Video;
namespace _CoreLibBasics_.System.Conversion.Advanced.Adaptive
{
    // Auto-generated code, do not change as changes will be lost when code is regenerated.
    public interface IAdaptiveToString_Hex<T>
    {
    
        /// <summary>
        /// Writes Input_In as hexadecimal digits; Leading_Zeroes_In decides whether the string is
        /// padded with zeroes.
        /// </summary>
        void ToString_Hex(T Input_In, bool Leading_Zeroes_In, out string Result_Out);
    }
}
