using VL.Core;
using System;

namespace _VL_Typewriter_.Text.TextBuilder.ToSelectedPositions.Advanced
{
    /// <summary>The selected part of one line: Size characters from Start.</summary>
    [VL.Core.Element(Name = "SelectedPosition")]
    public class SelectedPosition_R : VL.Core.VLObject
    {
        readonly int __line__;
        readonly int __start__;
        readonly int __size__;

        SelectedPosition_R(NodeContext Node_Context, int line, int start, int size) : base(Node_Context, NewIdentity())
        {
            __line__ = line;
            __start__ = start;
            __size__ = size;
        }

        public static SelectedPosition_R Create(NodeContext Node_Context, int Line_In, int Start_In, int Size_In) => new SelectedPosition_R(Node_Context, Line_In, Start_In, Size_In);

        public SelectedPosition_R Split(out int Line_Out, out int Start_Out, out int Size_Out)
        {
            Line_Out = __line__;
            Start_Out = __start__;
            Size_Out = __size__;
            return this;
        }
    }
}
