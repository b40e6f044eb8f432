using System.Runtime.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Core;
using VL.Lib.Basics.Video;
namespace _CoreLibBasics_.System.BitsAndBytes.Advanced.Adaptive
{
    // Auto-generated code, do not change as changes will be lost when code is regenerated.
    public interface IAdaptiveOperatorBitwiseNegate<T>
    {
    
        /// <summary>
        /// Flips every bit of Input_In for types that supply their own bitwise rule.
        /// </summary>
        void OperatorBitwiseNegate(T Input_In, out T Output_Out);
    }
}
