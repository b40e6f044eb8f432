using System;
using System.Runtime.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Core;
using VL.Lib.Basics.Video;
namespace _CoreLibBasics_.Math.Ranges.Advanced.Adaptive
{
    // Auto-generated code, do not change as changes will be lost when code is regenerated.
    public interface IAdaptiveMapWrap_Range<T>
    {
    
        /// <summary>
        /// Maps Input_In from the From_In range onto To_In and wraps the result back into To_In
        /// instead of letting it run past its bounds.
        /// </summary>
        void MapWrap_Range(T Input_In, global::VL.Lib.Mathematics.Range<T> From_In, global::VL.Lib.Mathematics.Range<T> To_In, out T Output_Out);
    }
}
