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

        /// <summary>Sends Input to Output when Switch is false and to Output 2 when it is true; the other output gets Default.</summary>
        public static void SwitchOutput<T>(bool Switch_In, T Input_In, T Default_In, ref T Output_Out, ref T Output_2_Out)
        {
            Output_Out = Switch_In ? Default_In : Input_In;
            Output_2_Out = Switch_In ? Input_In : Default_In;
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

        /// <summary>Hands Input to the case whose type it has (the first that fits, a null Input fits none); any other Input gives Default.</summary>
        public static void TypeSwitch2<T1, T2, TOutput>(object Input_In, Func<T1, TOutput> Case_In, Func<T2, TOutput> Case_2_In, TOutput Default_In, ref TOutput Output_Out)
        {
            if (Input_In is T1 first)
                Output_Out = Case_In(first);
            else if (Input_In is T2 second)
                Output_Out = Case_2_In(second);
            else
                Output_Out = Default_In;
        }
    }
}
