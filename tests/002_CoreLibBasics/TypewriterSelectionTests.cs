/*
 * Tests for the text builder's selection helpers, run against three fixed lines. Raw rebuilds the
 * per-line character builders from Lines on every call. Selected makes a new character-based
 * selection for each call while reusing one node, and returns the node's text.
 */
using System;
using VL.Core;
using VL.Lib.Collections;
using Xunit;
using _VL_Typewriter_.Text.TextBuilder;
using _VL_Typewriter_.Text.TextBuilder.Advanced;

namespace Tests.CoreLibBasics
{
    public class TextTests
    {
        static readonly string[] Lines = { "hello world", "second line", "third" };

        static SpreadBuilder<SpreadBuilder<char>> Raw()
        {
            var raw = new SpreadBuilder<SpreadBuilder<char>>();
            foreach (var line in Lines)
            {
                var chars = new SpreadBuilder<char>();
                chars.AddRange(line);
                raw.Add(chars);
            }
            return raw;
        }

        static string Selected(GetSelectedText_ED6gc1ZFYhcPshOq9VwaBa node, int startLine, int startChar, int endLine, int endChar)
        {
            var selection = Selection_R<int>.Create(NodeContext.Default, startLine, startChar, endLine, endChar, "Char");
            node.Update(Spread<string>.From(Lines), Raw(), selection, out var text);
            return text;
        }

        [Fact]
        public void GetSelectedText_CutsTheSelectedPartOfEachLine()
        {
            var node = GetSelectedText_ED6gc1ZFYhcPshOq9VwaBa.Create(NodeContext.Default);
            Assert.Equal("world" + Environment.NewLine + "second line" + Environment.NewLine + "thi", Selected(node, 0, 6, 2, 3));
            Assert.Equal("second", Selected(node, 1, 0, 1, 6));
            Assert.Equal("", Selected(node, 2, 4, 2, 4));
        }

        [Fact]
        public void ToSelectedPositions_GivesLineStartAndSize_PerCoveredLine()
        {
            var node = ToSelectedPositions_JgRboguKCyYPJs9wQyayn6.Create(NodeContext.Default);
            node.Update(Raw(), Selection_R<int>.Create(NodeContext.Default, 1, 7, 2, 2, "Char"), out var positions);
            Assert.Equal(2, positions.Count);
            positions[0].Split(out var line, out var start, out var size);
            Assert.Equal((1, 7, 4), (line, start, size));
            positions[1].Split(out line, out start, out size);
            Assert.Equal((2, 0, 2), (line, start, size));
        }
    }
}
