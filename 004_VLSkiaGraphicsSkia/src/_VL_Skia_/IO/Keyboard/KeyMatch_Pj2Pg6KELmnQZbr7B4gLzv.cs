/*
 * Tests whether a key named by text is held down. It parses the name into a Keys value only when
 * the text changes and checks the given set on every Update.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO;

namespace _VL_Skia_.IO.Keyboard
{
    /// <summary>
    /// Whether the key named by the text (a Keys name such as "ShiftKey" or "R", case ignored) is among
    /// the pressed keys. An unknown name never matches.
    /// </summary>
    [Element(TracingId = 36600u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "Pj2Pg6KELmnQZbr7B4gLzv", Name = "KeyMatch_Pj2Pg6KELmnQZbr7B4gLzv")]
    public class KeyMatch_Pj2Pg6KELmnQZbr7B4gLzv : VLObject, IDisposable
    {
        /// <summary>
        /// The last text seen, its parsed key and whether it parsed. All three start at their
        /// defaults, so a first Update with null text leaves known false and yields false.
        /// </summary>
        string name;
        Keys key;
        bool known;

        [CreateNew]
        public static KeyMatch_Pj2Pg6KELmnQZbr7B4gLzv Create(NodeContext Node_Context)
        {
            return new KeyMatch_Pj2Pg6KELmnQZbr7B4gLzv(Node_Context.WithIsImmutable(false), NewIdentity());
        }

        [CreateDefault]
        public static KeyMatch_Pj2Pg6KELmnQZbr7B4gLzv CreateDefault()
        {
            return new KeyMatch_Pj2Pg6KELmnQZbr7B4gLzv(NodeContext.Default.WithIsImmutable(false), NewIdentity());
        }

        public KeyMatch_Pj2Pg6KELmnQZbr7B4gLzv Update(ImmutableHashSet<Keys> Pressed_Keys_In, string Key_In, out bool Result_Out)
        {
            // The parse is cached: equal text on later Updates skips Enum.TryParse.
            if (Key_In != name)
            {
                name = Key_In;
                // Parsing ignores case, so "r" and "R" give the same key. Null or empty text is
                // not parsed and counts as unknown.
                known = !string.IsNullOrEmpty(Key_In) && Enum.TryParse(Key_In, true, out key);
            }
            // A null set yields false rather than a lookup.
            Result_Out = known && Pressed_Keys_In != null && Pressed_Keys_In.Contains(key);
            return this;
        }

        public void Dispose()
        {
        }

        public KeyMatch_Pj2Pg6KELmnQZbr7B4gLzv(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
