using VL.Core;
using System;
using VL.Lib.Collections;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;

namespace _CoreLibBasics_.Control
{
    public static class _Operations_
    {
        /// <summary>Picks the input at Index; an index past the inputs (Args uses one for a switch without value) gives the default.</summary>
        public static void Switch<T, AdM>(int Index_In, Spread<T> Input_In, out T Output_Out)
        {
            var count = Input_In?.Count ?? 0;
            Output_Out = Index_In >= 0 && Index_In < count ? Input_In[Index_In] : default;
        }

        /// <summary>Sends Input to the output at Index (wrapped over the two outputs); the other output gets Default.</summary>
        public static void SwitchOutput<T>(int Index_In, T Input_In, T Default_In, ref T Output_Out, ref T Output_2_Out)
        {
            var i = ((Index_In % 2) + 2) % 2;
            Output_Out = i == 0 ? Input_In : Default_In;
            Output_2_Out = i == 1 ? Input_In : Default_In;
        }
    }
}

namespace _CoreLibBasics_.Control.Advanced
{
    public static class _Operations_
    {
        /// <summary>Input when Switch is false, Input 2 when it is true.</summary>
        public static void Switch_Boolean<T>(bool Switch_In, T Input_In, T Input_2_In, out T Output_Out)
            => Output_Out = Switch_In ? Input_2_In : Input_In;
    }
}
