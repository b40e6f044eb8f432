using System.Runtime.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Core;
using VL.Lib.Basics.Video;
namespace _CoreLibBasics_.System.Conversion.Adaptive
{
    // Auto-generated code, do not change as changes will be lost when code is regenerated.
    public interface IAdaptiveToString_Format<T>
    {
    
        /// <summary>
        /// Converts Input_In to text using the format string Format_In.
        /// </summary>
        void ToString_Format(T Input_In, string Format_In, out string Result_Out);
    }
}
