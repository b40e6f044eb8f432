using System;
using System.Runtime.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Core;
using VL.Lib.Basics.Video;
namespace _System_Memory_.System.Advanced.Adaptive
{
    // Auto-generated code, do not change as changes will be lost when code is regenerated.
    public interface IAdaptiveAsMemory<T2, T>
    {
    
        /// <summary>
        /// Exposes the content of a T2 container as a writable Memory of T elements.
        /// </summary>
        void AsMemory(T2 Input_In, out global::System.Memory<T> Result_Out);
    }
}
