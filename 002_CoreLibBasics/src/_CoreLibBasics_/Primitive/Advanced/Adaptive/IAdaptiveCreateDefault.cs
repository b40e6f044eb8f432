using System.Runtime.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Core;
using VL.Lib.Basics.Video;
namespace _CoreLibBasics_.Primitive.Advanced.Adaptive
{
    // Auto-generated code, do not change as changes will be lost when code is regenerated.
    public interface IAdaptiveCreateDefault<T>
    {
    
        /// <summary>
        /// Produces the default value for T through Output_Out, for types that need more than the
        /// language default.
        /// </summary>
        void CreateDefault(out T Output_Out);
    }
}
