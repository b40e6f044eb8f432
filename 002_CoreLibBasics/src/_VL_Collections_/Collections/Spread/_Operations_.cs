using System;
using System.Collections.Generic;
using System.Linq;
using VL.Lib.Collections;

namespace _VL_Collections_.Collections.Spread
{
    public static class _Operations_
    {
        public static Spread<T> CreateDefault<T>() => Spread<T>.Empty;

        /// <summary>The items of Input as a spread (Input itself when it is one).</summary>
        public static void Cons<T>(IEnumerable<T> Input_In, out Spread<T> Output_Out) => Output_Out = Spread<T>.From(Input_In);

        public static void FromSequence<T>(IEnumerable<T> Input_In, out Spread<T> Output_Out) => Output_Out = Spread<T>.From(Input_In);

        /// <summary>The spread made from the items of a pin group.</summary>
        public static void FromValue<T>(IEnumerable<T> Input_In, out Spread<T> Output_Out) => Output_Out = Spread<T>.From(Input_In);

        public static void Count<T>(Spread<T> Input_In, out int Count_Out) => Count_Out = Input_In?.Count ?? 0;

        /// <summary>The slice at Index; the index wraps around the count. An empty spread gives the default value.</summary>
        public static void GetSlice<T>(Spread<T> Input_In, T Default_Value_In, int Index_In, out T Output_Out)
            => _VL_Collections_.Collections.Interfaces.IReadOnlyList.Advanced._Operations_.GetSlice<T>(Input_In, Default_Value_In, Index_In, out Output_Out);

        public static void Contains<T>(in Spread<T> Input_In, T Item_In, out bool Output_Out) => Output_Out = Input_In != null && Input_In.Contains(Item_In);

        public static void Reverse<T>(Spread<T> Input_In, out Spread<T> Output_Out) => Output_Out = Spread<T>.From((Input_In ?? Spread<T>.Empty).Reverse());

        /// <summary>The rest after the first item, and the first item (or Default when empty).</summary>
        public static void SplitFirst<T>(Spread<T> Input_In, T Default_In, out Spread<T> Remainder_Out, out T First_Out)
        {
            var input = Input_In ?? Spread<T>.Empty;
            First_Out = input.Count > 0 ? input[0] : Default_In;
            Remainder_Out = Spread<T>.From(input.Skip(1));
        }

        /// <summary>All items of all inner sequences, in order.</summary>
        public static void Flatten<TSequence, T>(TSequence Input_In, out Spread<T> Output_Out) where TSequence : IEnumerable<IEnumerable<T>>
            => Output_Out = Spread<T>.From(Input_In?.Where(s => s != null).SelectMany(s => s) ?? Enumerable.Empty<T>());

        public static void Concat<T>(IEnumerable<IEnumerable<T>> Input_In, out Spread<T> Output_Out) => Flatten<IEnumerable<IEnumerable<T>>, T>(Input_In, out Output_Out);

        public static void Add<T>(Spread<T> Input_In, T Item_In, ref Spread<T> Output_Out) => Output_Out = Spread<T>.From((Input_In ?? Spread<T>.Empty).Concat(new[] { Item_In }));

        public static void Distinct<T>(Spread<T> Input_In, ref Spread<T> Output_Out) => Output_Out = Spread<T>.From((Input_In ?? Spread<T>.Empty).Distinct());

        /// <summary>Inserts Item before Index (limited to 0..Count).</summary>
        public static void InsertSlice<T>(Spread<T> Input_In, int Index_In, T Item_In, ref Spread<T> Output_Out)
        {
            var list = (Input_In ?? Spread<T>.Empty).ToList();
            list.Insert(Math.Max(0, Math.Min(Index_In, list.Count)), Item_In);
            Output_Out = Spread<T>.From(list);
        }
    }
}
