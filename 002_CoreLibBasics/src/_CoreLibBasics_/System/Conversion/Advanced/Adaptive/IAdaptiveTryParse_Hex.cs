using System.Runtime.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Core;
using VL.Lib.Basics.Video;
namespace _CoreLibBasics_.System.Conversion.Advanced.Adaptive
{
    // Auto-generated code, do not change as changes will be lost when code is regenerated.
    public interface IAdaptiveTryParse_Hex<T>
    {
    
        /// <summary>
        /// Parses a hexadecimal digit string into T; Success_Out tells whether Value_Out holds a
        /// parsed value.
        /// </summary>
        void TryParse_Hex(string Input_In, out T Value_Out, out bool Success_Out);
    }
}
