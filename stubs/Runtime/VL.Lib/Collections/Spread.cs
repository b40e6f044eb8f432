// Stand-in for VL.Lib.Collections.Spread<T> (outside runtime, written from the callers): an immutable list.
using System;
using System.Collections;
using System.Collections.Generic;

namespace VL.Lib.Collections
{
    public sealed class Spread<T> : IReadOnlyList<T>, IEquatable<Spread<T>>
    {
        public static readonly Spread<T> Empty = new Spread<T>(Array.Empty<T>());

        readonly T[] items;

        internal Spread(T[] items) { this.items = items; }

        public int Count => items.Length;
        public bool IsEmpty => items.Length == 0;
        public T this[int index] => items[index];

        internal T[] Items => items;

        public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)items).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();

        public bool Equals(Spread<T> other)
        {
            if (ReferenceEquals(this, other)) return true;
            if (other is null || other.Count != Count) return false;
            var cmp = EqualityComparer<T>.Default;
            for (int i = 0; i < items.Length; i++)
                if (!cmp.Equals(items[i], other.items[i])) return false;
            return true;
        }

        public override bool Equals(object obj) => obj is Spread<T> s && Equals(s);
        public override int GetHashCode()
        {
            var h = 17;
            foreach (var i in items) h = h * 31 + (i?.GetHashCode() ?? 0);
            return h;
        }

        public override string ToString() => $"Spread<{typeof(T).Name}> ({Count})";

        public static Spread<T> From(IEnumerable<T> values)
        {
            if (values is Spread<T> s) return s;
            var array = values is null ? Array.Empty<T>() : new List<T>(values).ToArray();
            return array.Length == 0 ? Empty : new Spread<T>(array);
        }
    }

    public sealed class SpreadBuilder<T> : IReadOnlyList<T>
    {
        readonly List<T> items = new List<T>();
        readonly Spread<T> previous;

        public SpreadBuilder() { }
        internal SpreadBuilder(Spread<T> previous, int capacity) { this.previous = previous; items.Capacity = Math.Max(capacity, 0); }

        public int Count => items.Count;
        public T this[int index] { get => items[index]; set => items[index] = value; }
        public void Add(T item) => items.Add(item);
        public void AddRange(IEnumerable<T> values) => items.AddRange(values);
        public void Clear() => items.Clear();
        public void RemoveAt(int index) => items.RemoveAt(index);

        /// <summary>Returns the previous spread when nothing changed, a new one otherwise.</summary>
        public Spread<T> Commit()
        {
            if (previous != null && previous.Count == items.Count)
            {
                var cmp = EqualityComparer<T>.Default;
                var same = true;
                for (int i = 0; i < items.Count && same; i++)
                    same = cmp.Equals(previous[i], items[i]);
                if (same) return previous;
            }
            return items.Count == 0 ? Spread<T>.Empty : new Spread<T>(items.ToArray());
        }

        public Spread<T> ToSpread() => Commit();

        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }
}
