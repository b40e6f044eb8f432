using System;
using System.Runtime.CompilerServices;
using VL.Lib.Basics.Imaging;
using VL.Core;
using VL.Lib.Basics.Video;
namespace _CoreLibBasics_.Math.Ranges.Advanced.Adaptive
{
    // Auto-generated code, do not change as changes will be lost when code is regenerated.
    public interface IAdaptiveMap_Range<T>
    {
    
        /// <summary>
        /// Maps Input_In linearly from the From_In range onto the To_In range; the result is
        /// returned through Output_Out.
        /// </summary>
        void Map_Range(T Input_In, global::VL.Lib.Mathematics.Range<T> From_In, global::VL.Lib.Mathematics.Range<T> To_In, out T Output_Out);
    }
}
