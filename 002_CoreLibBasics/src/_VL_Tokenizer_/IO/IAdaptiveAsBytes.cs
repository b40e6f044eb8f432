using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Core;
using VL.Lib.Basics.Video;
namespace _VL_Tokenizer_.IO
{
    // Auto-generated code, do not change as changes will be lost when code is regenerated.
    public interface IAdaptiveAsBytes<T>
    {
    
        /// <summary>
        /// Exposes Input_In as a read-only list of bytes.
        /// </summary>
        void AsBytes(T Input_In, out System.Collections.Generic.IReadOnlyList<byte> Output_Out);
    }
}
