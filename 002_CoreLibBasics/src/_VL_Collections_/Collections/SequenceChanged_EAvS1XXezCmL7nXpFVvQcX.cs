/*
 * Detects whether a sequence's contents differ from those seen at the previous update, keeping a
 * snapshot array as its only state. Each update compares the new snapshot with the stored one and
 * stores it when they differ. In an immutable context the new snapshot goes into a copy, so the
 * earlier instance is left as it was.
 */
using VL.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace _VL_Collections_.Collections
{
    /// <summary>Tells whether a sequence holds other items (by value, in order) than at the previous Update. The first Update counts as a change.</summary>
    [VL.Core.Element(Name = "SequenceChanged")]
    public class SequenceChanged_EAvS1XXezCmL7nXpFVvQcX<T> : VL.Core.VLObject, IDisposable
    {
        T[] __previous__;

        SequenceChanged_EAvS1XXezCmL7nXpFVvQcX(NodeContext Node_Context) : base(Node_Context, NewIdentity()) { }
        SequenceChanged_EAvS1XXezCmL7nXpFVvQcX(SequenceChanged_EAvS1XXezCmL7nXpFVvQcX<T> other) : base(other) { __previous__ = other.__previous__; }

        public static SequenceChanged_EAvS1XXezCmL7nXpFVvQcX<T> Create(NodeContext Node_Context) => new SequenceChanged_EAvS1XXezCmL7nXpFVvQcX<T>(Node_Context);

        public static SequenceChanged_EAvS1XXezCmL7nXpFVvQcX<T> CreateDefault() => new SequenceChanged_EAvS1XXezCmL7nXpFVvQcX<T>(NodeContext.Default);

        public SequenceChanged_EAvS1XXezCmL7nXpFVvQcX<T> Update(IEnumerable<T> Input_In, out bool Changed_Out, out bool Unchanged_Out)
        {
            // ToArray copies the items, so later changes to the source do not alter the stored
            // snapshot; a null input counts as empty, so a null input after an empty sequence
            // reports no change.
            var items = Input_In?.ToArray() ?? Array.Empty<T>();
            // SequenceEqual compares items in order using the default comparer, so [1, 2] followed
            // by [2, 1] counts as a change.
            Changed_Out = __previous__ is null || !__previous__.SequenceEqual(items);
            Unchanged_Out = !Changed_Out;
            if (!Changed_Out)
                return this;
            var result = __GetContext__().IsImmutable ? new SequenceChanged_EAvS1XXezCmL7nXpFVvQcX<T>(this) : this;
            result.__previous__ = items;
            return result;
        }

        public void Dispose() { }
    }
}
