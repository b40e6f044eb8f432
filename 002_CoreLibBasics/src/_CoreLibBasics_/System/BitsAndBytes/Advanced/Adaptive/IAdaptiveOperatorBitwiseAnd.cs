using System.Runtime.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Core;
using VL.Lib.Basics.Video;
namespace _CoreLibBasics_.System.BitsAndBytes.Advanced.Adaptive
{
    // Auto-generated code, do not change as changes will be lost when code is regenerated.
    public interface IAdaptiveOperatorBitwiseAnd<T>
    {
    
        /// <summary>
        /// Combines both inputs bit by bit with AND for types that supply their own bitwise rule.
        /// </summary>
        void OperatorBitwiseAnd(T Input_In, T Input_2_In, out T Output_Out);
    }
}
