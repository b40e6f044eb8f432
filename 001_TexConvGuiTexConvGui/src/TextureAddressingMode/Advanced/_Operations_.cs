/*
 * Supplies the default TextureAddressingMode value, clamp. The static constructor parses it once
 * from its text name into a public static field. CreateDefault returns that field on every call,
 * so assigning the field later changes the default given to all subsequent callers.
 */
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Core.Import;
using VL.Core.Reactive;
using VL.Lib.Collections;

namespace _TexConvGui_.TexConvGui.TextureAddressingMode.Advanced
{
    #pragma warning disable 162
    #pragma warning disable 219
    #pragma warning disable 414
    #pragma warning disable 649
    #pragma warning disable 1591

    [Element(Name = "_Operations_", TracingId = 2u, DocumentId="TMADJ3yIngsPeY8SzGuQGh")]
    public static class _Operations_
    {
        #pragma warning restore 162
        #pragma warning restore 219
        #pragma warning restore 414
        #pragma warning restore 649
        #pragma warning restore 1591

        /// <summary>
        /// Single shared, writable copy of the default. Every CreateDefault call reads this same
        /// field.
        /// </summary>
        [Element(Name = "__slot_PggibXd9DSVNlSZ23UdDLt", TracingId = 2380u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId = "PggibXd9DSVNlSZ23UdDLt")]
        public static global::TexConvGui.TexConvGuiEnums.TextureAddressingMode __slot_PggibXd9DSVNlSZ23UdDLt;
        #pragma warning restore 162
        #pragma warning restore 219
        #pragma warning restore 414
        #pragma warning restore 649
        #pragma warning restore 1591

        /// <summary>
        /// Marked with CreateDefault. It returns the stored value as it stands at call time and
        /// does not parse the text again.
        /// </summary>
        [CreateDefault]
        public static global::TexConvGui.TexConvGuiEnums.TextureAddressingMode CreateDefault()
        {
            
            // Reflects any reassignment of the field, so the result is not guaranteed to be clamp
            // once other code has written to it.
            return __slot_PggibXd9DSVNlSZ23UdDLt;
        }

        /// <summary>
        /// Runs before the first access to any member, so CreateDefault always sees the field after
        /// this assignment.
        /// </summary>
        static _Operations_()
        {
            // The member name clamp is converted by VL's Deserialize. The last two arguments match
            // this field's DocumentId and PersistentId.
            __slot_PggibXd9DSVNlSZ23UdDLt = VL.Core.CompilationHelper.Deserialize<global::TexConvGui.TexConvGuiEnums.TextureAddressingMode>("clamp",false, "TMADJ3yIngsPeY8SzGuQGh", "PggibXd9DSVNlSZ23UdDLt");
        }
        #pragma warning restore 162
        #pragma warning restore 219
        #pragma warning restore 414
        #pragma warning restore 649
        #pragma warning restore 1591
    }

    #pragma warning restore 162
    #pragma warning restore 219
    #pragma warning restore 414
    #pragma warning restore 649
    #pragma warning restore 1591
}
