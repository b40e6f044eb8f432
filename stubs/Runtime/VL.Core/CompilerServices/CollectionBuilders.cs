// Stand-in for VL.Core.CompilerServices' CollectionBuilders and CollectionExtensions (outside runtime, written from the callers).
using System;
using System.Collections.Generic;
using System.Linq;
using VL.Lib.Collections;

namespace VL.Core.CompilerServices
{
    public static class CollectionBuilders
    {
        /// <summary>A builder for a spread of <paramref name="count"/> items; Commit hands back <paramref name="previous"/> when the items are the same.</summary>
        public static SpreadBuilder<T> GetBuilder<T>(Spread<T> previous, int count) => new SpreadBuilder<T>(previous, count);

        public struct SpreadBuilder<T>
        {
            readonly VL.Lib.Collections.SpreadBuilder<T> builder;
            internal SpreadBuilder(Spread<T> previous, int count) { builder = new VL.Lib.Collections.SpreadBuilder<T>(previous, count); }
            public void Add(T item) => builder.Add(item);
            public Spread<T> Commit() => builder.Commit();
        }
    }

    public static class CollectionExtensions
    {
        public static ReadOnlySpan<T> AsSpan<T>(Spread<T> spread) => spread is null ? ReadOnlySpan<T>.Empty : new ReadOnlySpan<T>(spread.Items);

        public static ReadOnlySpan<T> AsSpan<T>(IEnumerable<T> values) => values is Spread<T> s ? AsSpan(s) : new ReadOnlySpan<T>(values?.ToArray() ?? Array.Empty<T>());

        public static Spread<object> CreateSpreadOfObjects(params object[] values) => Spread<object>.From(values);
    }
}
