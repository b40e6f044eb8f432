using System.Runtime.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Core;
using VL.Lib.Basics.Video;
namespace _CoreLibBasics_.System.Advanced.Adaptive
{
    // Auto-generated code, do not change as changes will be lost when code is regenerated.
    public interface IAdaptiveClone_Deep<T>
    {
    
        /// <summary>
        /// Passes the input back as Original_Out together with a deep copy in Clone_Out, so callers
        /// keep both.
        /// </summary>
        void Clone_Deep(T Input_In, out T Original_Out, out T Clone_Out);
    }
}
