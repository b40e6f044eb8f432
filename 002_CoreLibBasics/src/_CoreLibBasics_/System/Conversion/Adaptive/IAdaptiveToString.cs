using System.Runtime.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Core;
using VL.Lib.Basics.Video;
namespace _CoreLibBasics_.System.Conversion.Adaptive
{
    // Auto-generated code, do not change as changes will be lost when code is regenerated.
    public interface IAdaptiveToString<T>
    {
    
        /// <summary>
        /// Converts Input_In to text; the out parameter keeps it apart from object.ToString.
        /// </summary>
        void ToString(T Input_In, out string Result_Out);
    }
}
