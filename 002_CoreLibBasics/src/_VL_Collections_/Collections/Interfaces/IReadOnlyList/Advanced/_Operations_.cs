/*
 * Read-only list operations that treat a null list as empty, for reading an item with a wrapping
 * index and for counting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VL.Lib.Collections;

namespace _VL_Collections_.Collections.Interfaces.IReadOnlyList.Advanced
{
    public static class _Operations_
    {
        public static IReadOnlyList<T> CreateDefault<T>() => Spread<T>.Empty;

        /// <summary>The item at Index; the index wraps around the count. An empty or missing list gives the default value.</summary>
        public static void GetSlice<T>(IReadOnlyList<T> Input_In, T Default_Value_In, int Index_In, out T Output_Out)
        {
            var count = Input_In?.Count ?? 0;
            if (count == 0)
            {
                Output_Out = Default_Value_In;
                return;
            }
            // The C# remainder keeps the sign of the dividend, so negative results are shifted up
            // by count: with count 3, index -1 gives 2 and index 7 gives 1.
            var i = Index_In % count;
            Output_Out = Input_In[i < 0 ? i + count : i];
        }

        public static void Count<T>(IReadOnlyList<T> Input_In, out IReadOnlyList<T> Output_Out, out int Count_Out)
        {
            Output_Out = Input_In;
            Count_Out = Input_In?.Count ?? 0;
        }
    }
}
