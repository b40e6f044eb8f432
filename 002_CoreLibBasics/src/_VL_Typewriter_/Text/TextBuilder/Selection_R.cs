/*
 * Stores a selection as four positions of generic type T plus a type string in an immutable VL
 * record. Create and CreateDefault mark the node context immutable, build an instance with a fresh
 * identity and fill it through __Create__ or __CreateDefault__. IsEmpty and Split turn positions
 * into int only through the ToInt32 of the struct passed as AdM, so T itself needs no arithmetic.
 * Changes made through __With__ go to __WITH__, which copies the record only when some value
 * differs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using _CoreLibBasics_.System.Conversion.Adaptive;
namespace _VL_Typewriter_.Text.TextBuilder
{
    /// <summary>
    /// Immutable record of a text selection from a start position (line, character) to an end
    /// position, plus the kind of selection. The positions are kept as given: a selection made
    /// backwards keeps its end before its start.
    /// </summary>
    [Serializable()]
    [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", Name = "Selection_R")]
    public class Selection_R<T> : VLObject, IDisposable
    {
        /// <summary>
        /// The positions are stored unchecked: no range test and no ordering between start and end
        /// is enforced here.
        /// </summary>
        [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", Name = "Start Line")]
        public T Start_Line;
        [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", Name = "Start Char")]
        public T Start_Char;
        [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", Name = "End Line")]
        public T End_Line;
        [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", Name = "End Char")]
        public T End_Char;
        [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", Name = "Type")]
        public string Type;
        [CreateNew]
        public static Selection_R<T> Create(NodeContext Node_Context, T Start_Line_In, T Start_Char_In, T End_Line_In, T End_Char_In, string Type_In)
        {
            // The context is flagged immutable before construction so the new instance is created
            // with it; CreateDefault does the same to NodeContext.Default.
            Node_Context = Node_Context.WithIsImmutable(true);
            var node = new Selection_R<T>(Node_Context, NewIdentity());
            return node.__Create__(Node_Context, Start_Line_In, Start_Char_In, End_Line_In, End_Char_In, Type_In);
        }
        [CreateDefault]
        public static Selection_R<T> CreateDefault()
        {
            return new Selection_R<T>(NodeContext.Default.WithIsImmutable(true), NewIdentity()).__CreateDefault__();
        }
        /// <summary>
        /// Empty when start and end are the same position.
        /// </summary>
        public Selection_R<T> IsEmpty<AdM>(out bool Result_Out) where AdM : struct, IAdaptiveToInt32<T>
        {
            // AdM is a struct, so its default value is a ready instance; it is used only for its
            // ToInt32 conversion.
            var adaptive = default(AdM);
            adaptive.ToInt32(Start_Line, out var startLine);
            adaptive.ToInt32(End_Line, out var endLine);
            adaptive.ToInt32(Start_Char, out var startChar);
            adaptive.ToInt32(End_Char, out var endChar);
            // Example: start (3, 5) and end (3, 5) give true; start (3, 5) and end (4, 5) give
            // false. Comparison happens after conversion, so two T values that convert to the same
            // int count as equal.
            Result_Out = startLine == endLine && startChar == endChar;
            return this;
        }
        /// <summary>
        /// Line Span counts the lines from the start line to the end line, both included.
        /// </summary>
        public Selection_R<T> Split<AdM>(out T Start_Line_Out, out int Line_Span_Out, out T End_Line_Out, out T Start_Char_Out, out T End_Char_Out, out string Type_Out) where AdM : struct, IAdaptiveToInt32<T>
        {
            var adaptive = default(AdM);
            adaptive.ToInt32(Start_Line, out var startLine);
            adaptive.ToInt32(End_Line, out var endLine);
            Start_Line_Out = Start_Line;
            Line_Span_Out = endLine - startLine + 1;
            End_Line_Out = End_Line;
            Start_Char_Out = Start_Char;
            End_Char_Out = End_Char;
            Type_Out = Type;
            return this;
        }
        public Selection_R<T> __Create__(NodeContext Node_Context, T Start_Line_In, T Start_Char_In, T End_Line_In, T End_Char_In, string Type_In)
        {
            // Throws InsufficientExecutionStackException when little stack is left, so deeply
            // nested creation fails early instead of overflowing.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            Start_Line = Start_Line_In;
            Start_Char = Start_Char_In;
            End_Line = End_Line_In;
            End_Char = End_Char_In;
            Type = Type_In;
            return this;
        }
        public Selection_R<T> __CreateDefault__()
        {
            Start_Line = default(T);
            Start_Char = default(T);
            End_Line = default(T);
            End_Char = default(T);
            Type = "";
            return this;
        }
        public void Dispose()
        {
        }
        void IDisposable.Dispose()
        {
            // Makes this object's service registry current if none is, for the length of the empty
            // public Dispose.
            using (this.__GetServiceRegistry__().MakeCurrentIfNone())
                Dispose();
        }
        public Selection_R(NodeContext __context__, UInt32 __identity__) : 
                base(__context__, __identity__)
        {
        }
        /// <summary>
        /// Copy constructor used by __WITH__; it copies every field, so a new field must be added
        /// here as well.
        /// </summary>
        internal Selection_R(Selection_R<T> other) : 
                base(other)
        {
            Start_Line = other.Start_Line;
            Start_Char = other.Start_Char;
            End_Line = other.End_Line;
            End_Char = other.End_Char;
            Type = other.Type;
        }
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Each key is the field's name; a missing key keeps the current value, so a partial
            // dictionary changes only the fields it names.
            return __WITH__(
                values.GetValueOrExisting("Start_Line", ref Start_Line),
                values.GetValueOrExisting("Start_Char", ref Start_Char),
                values.GetValueOrExisting("End_Line", ref End_Line),
                values.GetValueOrExisting("End_Char", ref End_Char),
                values.GetValueOrExisting("Type", ref Type));
        }
        internal Selection_R<T> __WITH__(T Start_Line, T Start_Char, T End_Line, T End_Char, string Type)
        {
            var cmp = EqualityComparer<T>.Default;
            // A copy is made only when at least one value differs (T through EqualityComparer,
            // Type through string equality); otherwise this is returned, so an unchanged request
            // keeps reference identity.
            var newInstance = !cmp.Equals(this.Start_Line, Start_Line) || !cmp.Equals(this.Start_Char, Start_Char) || !cmp.Equals(this.End_Line, End_Line) || !cmp.Equals(this.End_Char, End_Char) || this.Type != Type ? new Selection_R<T>(this) : this;
            newInstance.Start_Line = Start_Line;
            newInstance.Start_Char = Start_Char;
            newInstance.End_Line = End_Line;
            newInstance.End_Char = End_Char;
            newInstance.Type = Type;
            return newInstance;
        }
    }
}
