using System;
using System.Runtime.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Core;
using VL.Lib.Basics.Video;
namespace _CoreLibBasics_.Math.Ranges.Advanced.Adaptive
{
    // Auto-generated code, do not change as changes will be lost when code is regenerated.
    public interface IAdaptiveWrap_Range<T>
    {
    
        /// <summary>
        /// Wraps Input_In into Range_In, so a value past one bound continues from the other bound.
        /// </summary>
        void Wrap_Range(T Input_In, global::VL.Lib.Mathematics.Range<T> Range_In, out T Output_Out);
    }
}
