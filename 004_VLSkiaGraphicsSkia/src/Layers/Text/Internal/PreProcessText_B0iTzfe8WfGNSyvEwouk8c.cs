/*
 * Splits a string into lines and caches the result, redoing the split only when the text or the
 * remove-empty-lines flag differs from the previous Update. The node is created mutable because
 * the cache fields text, removeEmptyLines and lines persist between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;

namespace _VL_Skia_.Graphics.Skia.Layers.Text.Internal
{
    /// <summary>
    /// Splits a text into its lines (at \r\n, \n or \r), optionally without the empty ones. The
    /// lines are kept until the input changes.
    /// </summary>
    [Element(TracingId = 20140u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "B0iTzfe8WfGNSyvEwouk8c", Name = "PreProcessText_B0iTzfe8WfGNSyvEwouk8c")]
    public class PreProcessText_B0iTzfe8WfGNSyvEwouk8c : VLObject, IDisposable
    {
        string text;
        bool removeEmptyLines;
        Spread<string> lines;

        [CreateNew]
        public static PreProcessText_B0iTzfe8WfGNSyvEwouk8c Create(NodeContext Node_Context)
        {
            return new PreProcessText_B0iTzfe8WfGNSyvEwouk8c(Node_Context.WithIsImmutable(false), NewIdentity());
        }

        [CreateDefault]
        public static PreProcessText_B0iTzfe8WfGNSyvEwouk8c CreateDefault()
        {
            return new PreProcessText_B0iTzfe8WfGNSyvEwouk8c(NodeContext.Default.WithIsImmutable(false), NewIdentity());
        }

        public PreProcessText_B0iTzfe8WfGNSyvEwouk8c Update(string Text_In, bool Remove_Empty_Lines_In, out Spread<string> Lines_Out)
        {
            // lines is null only before the first Update, which forces the first split even when
            // the text is null and so equals the initial field. Strings compare by value, so an
            // equal but newly built string still reuses the cache.
            if (lines == null || Text_In != text || Remove_Empty_Lines_In != removeEmptyLines)
            {
                text = Text_In;
                removeEmptyLines = Remove_Empty_Lines_In;
                // "\r\n" is listed first so that a Windows line break counts as one break, not
                // two. Null becomes "", which splits into a single empty line. "a\r\nb\n\nc" gives
                // a, b, an empty line and c.
                IEnumerable<string> split = (Text_In ?? "").Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None);
                // With the flag set, empty lines are dropped: "a\n\nb" gives just a and b, and a
                // null text gives no lines at all.
                if (Remove_Empty_Lines_In)
                    split = split.Where(l => l.Length > 0);
                lines = Spread<string>.From(split);
            }
            Lines_Out = lines;
            return this;
        }

        public void Dispose()
        {
        }

        public PreProcessText_B0iTzfe8WfGNSyvEwouk8c(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
