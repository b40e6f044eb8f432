using System;
using System.Runtime.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Core;
using VL.Lib.Basics.Video;
namespace _CoreLibBasics_.Math.Ranges.Advanced.Adaptive
{
    // Auto-generated code, do not change as changes will be lost when code is regenerated.
    public interface IAdaptiveRangeContainsValue_Range<T>
    {
    
        /// <summary>
        /// Reports whether Value_In lies in Range_In; Exclude_Borders_In decides whether the two
        /// bounds themselves count as inside.
        /// </summary>
        void RangeContainsValue_Range(global::VL.Lib.Mathematics.Range<T> Range_In, T Value_In, bool Exclude_Borders_In, out bool Output_Out);
    }
}
