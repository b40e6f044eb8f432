using System;
using System.Runtime.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Core;
using VL.Lib.Basics.Video;
namespace _CoreLibBasics_.Math.Ranges.Advanced.Adaptive
{
    // Auto-generated code, do not change as changes will be lost when code is regenerated.
    public interface IAdaptiveMirror_Range<T>
    {
    
        /// <summary>
        /// Folds Input_In back and forth inside Range_In, so values past a bound are reflected
        /// rather than wrapped.
        /// </summary>
        void Mirror_Range(T Input_In, global::VL.Lib.Mathematics.Range<T> Range_In, out T Output_Out);
    }
}
