using System.Collections.Generic;
using System.Linq;
using VL.Core;

namespace _VL_Collections_.Collections.Mutable.MutableArray.Advanced
{
    /// <summary>
    /// Operations on plain (mutable) arrays.
    /// </summary>
    public static class _Operations_
    {
        /// <summary>A new array of the given length, filled with default values.</summary>
        public static void Create<T>(NodeContext Node_Context, int Length_In, out T[] Output_Out)
            => Output_Out = new T[global::System.Math.Max(Length_In, 0)];

        /// <summary>A new array holding the items of the sequence; a null sequence gives null.</summary>
        public static void FromSequence<T>(IEnumerable<T> Input_In, out T[] Output_Out)
            => Output_Out = Input_In?.ToArray();

        /// <summary>Writes the item at the index (in place) and hands the same array on.</summary>
        public static void SetItem<T>(T[] Input_In, int Index_In, T Item_In, out T[] Output_Out)
        {
            Input_In[Index_In] = Item_In;
            Output_Out = Input_In;
        }
    }
}
