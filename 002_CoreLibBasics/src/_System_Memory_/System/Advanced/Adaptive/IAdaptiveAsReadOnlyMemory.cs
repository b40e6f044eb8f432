using System;
using System.Runtime.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Core;
using VL.Lib.Basics.Video;
namespace _System_Memory_.System.Advanced.Adaptive
{
    // Auto-generated code, do not change as changes will be lost when code is regenerated.
    public interface IAdaptiveAsReadOnlyMemory<T2, T>
    {
    
        /// <summary>
        /// Exposes the content of a T2 container as a ReadOnlyMemory of T elements.
        /// </summary>
        void AsReadOnlyMemory(T2 Input_In, out global::System.ReadOnlyMemory<T> Result_Out);
    }
}
