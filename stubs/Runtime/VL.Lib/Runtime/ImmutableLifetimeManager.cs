// Stand-in for VL.Lib.Runtime's ImmutableLifetimeManager (outside runtime, written from the callers):
// keeps the states of a loop's iterations across frames and disposes the states of iterations that went away.
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;

namespace VL.Lib.Runtime
{
    public sealed class ImmutableLifetimeManager
    {
        readonly Spread<object> states;

        public ImmutableLifetimeManager(Spread<object> states)
        {
            this.states = states ?? Spread<object>.Empty;
        }

        public Iterator GetIterator(NodeContext context) => new Iterator(this);

        /// <summary>Walks the kept states in order; states not reached before Commit are disposed.</summary>
        public sealed class Iterator
        {
            readonly ImmutableLifetimeManager manager;
            readonly List<object> kept = new List<object>();
            int position;

            internal Iterator(ImmutableLifetimeManager manager)
            {
                this.manager = manager;
            }

            /// <summary>Hands back the state kept for the next position; false when there is none yet.</summary>
            public bool MoveNext<T>(ref T state)
            {
                if (position >= manager.states.Count)
                    return false;
                state = (T)manager.states[position++];
                kept.Add(state);
                return true;
            }

            /// <summary>Adds the state of a new position.</summary>
            public void Add(object state)
            {
                position = manager.states.Count;
                kept.Add(state);
            }

            /// <summary>Replaces the state of the current position (a copy made in an immutable context).</summary>
            public void Update(object state)
            {
                kept[kept.Count - 1] = state;
            }

            /// <summary>Drops the state of the current position: it is not kept and gets disposed on Commit.</summary>
            public void Remove()
            {
                if (kept.Count > 0)
                    kept.RemoveAt(kept.Count - 1);
            }

            public ImmutableLifetimeManager Commit()
            {
                var keptSet = new HashSet<object>(kept, ReferenceEqualityComparer.Instance);
                foreach (var state in manager.states)
                    if (!keptSet.Contains(state))
                        CompilationHelper.SafeDispose(state);
                var builder = new SpreadBuilder<object>(manager.states, kept.Count);
                builder.AddRange(kept);
                var committed = builder.Commit();
                return ReferenceEquals(committed, manager.states) ? manager : new ImmutableLifetimeManager(committed);
            }
        }

        sealed class ReferenceEqualityComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceEqualityComparer Instance = new ReferenceEqualityComparer();
            public new bool Equals(object x, object y) => ReferenceEquals(x, y);
            public int GetHashCode(object obj) => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
        }
    }
}
