/*
 * Generic node operations over spread builders, sequences and common collection types. The builder
 * ops change the builder in place and hand the same instance on as output, so downstream nodes see
 * the change. The sequence ops accept null and treat it as an empty sequence, and several of them
 * return lazy LINQ results. The CreateDefault methods give each type's empty value: shared empty
 * instances for the immutable types and fresh instances for the mutable ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VL.Lib.Collections;


namespace _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced
{
    public static class _Operations_
    {
        public static SpreadBuilder<T> CreateDefault<T>() => new SpreadBuilder<T>();

        /// <summary>The builder's items as a spread; the builder passes through.</summary>
        public static void ToSpread<T>(SpreadBuilder<T> Input_In, out SpreadBuilder<T> Output_Out, out Spread<T> Spread_Out)
        {
            Output_Out = Input_In;
            Spread_Out = Input_In.ToSpread();
        }

        public static void Add<T>(SpreadBuilder<T> Input_In, T Item_In, ref SpreadBuilder<T> Output_Out)
        {
            // Add mutates the builder that was passed in, and Output is that same object, so both
            // ends of the node refer to one builder.
            Input_In.Add(Item_In);
            Output_Out = Input_In;
        }

        public static void SetItem<T>(SpreadBuilder<T> Input_In, int Index_In, T Item_In, ref SpreadBuilder<T> Output_Out)
        {
            // The index goes straight to the builder's indexer without wrapping or clamping,
            // unlike GetSlice on read-only lists.
            Input_In[Index_In] = Item_In;
            Output_Out = Input_In;
        }

        public static void RemoveAt<T>(SpreadBuilder<T> Input_In, int Index_In, ref SpreadBuilder<T> Output_Out)
        {
            Input_In.RemoveAt(Index_In);
            Output_Out = Input_In;
        }

        /// <summary>The index of the first equal item, or -1.</summary>
        public static void IndexOf<T>(SpreadBuilder<T> Input_In, T Item_In, ref SpreadBuilder<T> Output_Out, ref int Index_Out)
        {
            Output_Out = Input_In;
            Index_Out = -1;
            // The default comparer uses IEquatable<T> when T implements it and Equals otherwise,
            // and the loop stops at the first match, so searching [a, b, a] for a gives 0.
            var comparer = EqualityComparer<T>.Default;
            for (int i = 0; i < Input_In.Count; i++)
                if (comparer.Equals(Input_In[i], Item_In))
                {
                    Index_Out = i;
                    break;
                }
        }

        public static void Contains<T>(SpreadBuilder<T> Input_In, T Item_In, ref SpreadBuilder<T> Output_Out, ref bool Contains_Out)
        {
            Output_Out = Input_In;
            // This defers to the builder's own Contains rather than using the loop in IndexOf.
            Contains_Out = Input_In.Contains(Item_In);
        }

        /// <summary>Passes the builder on with the item at Index (which must exist).</summary>
        public static void GetItem<T>(SpreadBuilder<T> Input_In, int Index_In, out SpreadBuilder<T> Output_Out, out T Item_Out)
        {
            Output_Out = Input_In;
            Item_Out = Input_In[Index_In];
        }

        public static void Count<T>(SpreadBuilder<T> Input_In, out SpreadBuilder<T> Output_Out, out int Count_Out)
        {
            Output_Out = Input_In;
            // A null builder counts as zero items and is passed on as null.
            Count_Out = Input_In?.Count ?? 0;
        }
    }
}

namespace _VL_Collections_.Collections.Interfaces.IReadOnlyList
{
    public static class _Operations_
    {
        public static IReadOnlyList<T> CreateDefault<T>() => Spread<T>.Empty;
    }
}

namespace _VL_Collections_.Collections.Sequence
{
    public static class _Operations_
    {
        public static IEnumerable<T> CreateDefault<T>() => Enumerable.Empty<T>();

        /// <summary>
        /// A null sequence gives false; otherwise Any pulls at most one item.
        /// </summary>
        public static void Any<T>(IEnumerable<T> Input_In, out bool Output_Out) => Output_Out = Input_In != null && Input_In.Any();

        /// <summary>
        /// Count walks a lazy sequence to its end to count it.
        /// </summary>
        public static void Count<T>(IEnumerable<T> Input_In, out int Count_Out) => Count_Out = Input_In?.Count() ?? 0;

        /// <summary>
        /// Take is lazy, and a Count of zero or less yields an empty sequence.
        /// </summary>
        public static void Take<T>(IEnumerable<T> Input_In, int Count_In, out IEnumerable<T> Output_Out) => Output_Out = (Input_In ?? Enumerable.Empty<T>()).Take(Count_In);

        public static void Concat<T>(IEnumerable<T> Input_In, IEnumerable<T> Input_2_In, out IEnumerable<T> Output_Out)
            => Output_Out = (Input_In ?? Enumerable.Empty<T>()).Concat(Input_2_In ?? Enumerable.Empty<T>());

        /// <summary>Passes the input on and gives its last item, or Default when it is empty.</summary>
        public static void LastOrDefault<TSequence, T>(TSequence Input_In, T Default_In, out TSequence Output_Out, out T Result_Out) where TSequence : IEnumerable<T>
        {
            Output_Out = Input_In;
            Result_Out = Default_In;
            // Every item is visited and the last one is kept, so [4, 7, 9] gives 9 and an empty
            // sequence leaves Default.
            if (Input_In != null)
                foreach (var item in Input_In)
                    Result_Out = item;
        }

        public static void FirstOrDefault<TSequence, T>(TSequence Input_In, T Default_In, ref TSequence Output_Out, ref T Result_Out) where TSequence : IEnumerable<T>
        {
            Output_Out = Input_In;
            Result_Out = Default_In;
            if (Input_In != null)
                foreach (var item in Input_In)
                {
                    Result_Out = item;
                    // The loop stops after the first item, so only one element of a lazy sequence
                    // is produced.
                    break;
                }
        }

        /// <summary>Maps each item (with its index); the result is evaluated lazily.</summary>
        public static void Select<T, TResult>(IEnumerable<T> Input_In, Func<T, int, TResult> Selector_In, out IEnumerable<TResult> Output_Out)
            => Output_Out = (Input_In ?? Enumerable.Empty<T>()).Select(Selector_In);

        /// <summary>
        /// This is the mirror of Any: a null sequence counts as empty.
        /// </summary>
        public static void IsEmpty<T>(IEnumerable<T> Input_In, ref bool Output_Out) => Output_Out = Input_In == null || !Input_In.Any();
    }
}

namespace _VL_Collections_.Collections.Dictionary
{
    public static class _Operations_
    {
        /// <summary>
        /// Both CreateDefault and Create return the shared Empty instance; since it is immutable,
        /// adding items produces new dictionaries.
        /// </summary>
        public static System.Collections.Immutable.ImmutableDictionary<TKey, TValue> CreateDefault<TKey, TValue>() => System.Collections.Immutable.ImmutableDictionary<TKey, TValue>.Empty;

        public static void Create<TKey, TValue>(VL.Core.NodeContext Node_Context, out System.Collections.Immutable.ImmutableDictionary<TKey, TValue> Output_Out)
            => Output_Out = System.Collections.Immutable.ImmutableDictionary<TKey, TValue>.Empty;
    }
}

namespace _VL_Collections_.Collections.Common.KeyValuePair
{
    public static class _Operations_
    {
        /// <summary>
        /// The key and value each come from the adaptive struct's implementation for their own
        /// type, and the interface casts pick which CreateDefault overload runs, since AdM
        /// implements one per type.
        /// </summary>
        public static KeyValuePair<TKey, TValue> CreateDefault<TKey, TValue, AdM>() where AdM : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<TKey>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<TValue>
        {
            ((_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<TKey>)default(AdM)).CreateDefault(out var key);
            ((_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<TValue>)default(AdM)).CreateDefault(out var value);
            return new KeyValuePair<TKey, TValue>(key, value);
        }
    }
}

namespace _VL_Collections_.Collections.Mutable.MutableList.Advanced
{
    public static class _Operations_
    {
        /// <summary>
        /// Each call makes a new list, so default lists are never shared between callers.
        /// </summary>
        public static List<T> CreateDefault<T>() => new List<T>();
    }
}

namespace _VL_Collections_.Collections.Mutable.MutableQueue.Advanced
{
    public static class _Operations_
    {
        public static Queue<T> CreateDefault<T>() => new Queue<T>();
    }
}

namespace _VL_Collections_.Collections.Concurrent.ConcurrentDictionary.Advanced
{
    public static class _Operations_
    {
        /// <summary>
        /// Each call returns a fresh concurrent dictionary, like the mutable list and queue
        /// defaults.
        /// </summary>
        public static System.Collections.Concurrent.ConcurrentDictionary<TKey, TValue> CreateDefault<TKey, TValue>() => new System.Collections.Concurrent.ConcurrentDictionary<TKey, TValue>();
    }
}
