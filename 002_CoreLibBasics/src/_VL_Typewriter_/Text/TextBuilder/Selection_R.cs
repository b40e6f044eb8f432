using VL.Core;
using System;

namespace _VL_Typewriter_.Text.TextBuilder
{
    /// <summary>A text selection from (Start Line, Start Char) to (End Line, End Char); Type tells how it was made.</summary>
    [VL.Core.Element(Name = "Selection")]
    public class Selection_R<T> : VL.Core.VLObject
    {
        readonly T __startLine__;
        readonly T __startChar__;
        readonly T __endLine__;
        readonly T __endChar__;
        readonly string __type__;

        Selection_R(NodeContext Node_Context, T startLine, T startChar, T endLine, T endChar, string type) : base(Node_Context, NewIdentity())
        {
            __startLine__ = startLine;
            __startChar__ = startChar;
            __endLine__ = endLine;
            __endChar__ = endChar;
            __type__ = type ?? string.Empty;
        }

        public static Selection_R<T> Create(NodeContext Node_Context, T Start_Line_In, T Start_Char_In, T End_Line_In, T End_Char_In, string Type_In)
            => new Selection_R<T>(Node_Context, Start_Line_In, Start_Char_In, End_Line_In, End_Char_In, Type_In);

        /// <summary>True when start and end are the same place.</summary>
        public Selection_R<T> IsEmpty<AdM>(out bool Is_Empty_Out) where AdM : struct
        {
            Is_Empty_Out = Equals(__startLine__, __endLine__) && Equals(__startChar__, __endChar__);
            return this;
        }

        /// <summary>The parts of the selection; Line Span is the number of lines it touches.</summary>
        public Selection_R<T> Split<AdM>(out T Start_Line_Out, out T Line_Span_Out, out T End_Line_Out, out T Start_Char_Out, out T End_Char_Out, out string Type_Out) where AdM : struct
        {
            Start_Line_Out = __startLine__;
            var span = Convert.ToDouble(__endLine__) - Convert.ToDouble(__startLine__) + 1;
            Line_Span_Out = (T)Convert.ChangeType(span, typeof(T));
            End_Line_Out = __endLine__;
            Start_Char_Out = __startChar__;
            End_Char_Out = __endChar__;
            Type_Out = __type__;
            return this;
        }
    }
}
