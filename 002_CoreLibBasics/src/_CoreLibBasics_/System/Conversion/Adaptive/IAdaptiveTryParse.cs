using System.Runtime.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Core;
using VL.Lib.Basics.Video;
namespace _CoreLibBasics_.System.Conversion.Adaptive
{
    // Auto-generated code, do not change as changes will be lost when code is regenerated.
    public interface IAdaptiveTryParse<T>
    {
    
        /// <summary>
        /// Parses String_In into T; Success_Out tells whether Value_Out holds a parsed value.
        /// </summary>
        void TryParse(string String_In, out T Value_Out, out bool Success_Out);
    }
}
