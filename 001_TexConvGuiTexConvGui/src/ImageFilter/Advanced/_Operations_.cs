/*
 * Supplies the default ImageFilter value, CUBIC. The static constructor parses it once from its
 * text name into a public static field. CreateDefault hands that field back on each call, so any
 * later assignment to the field becomes the new default for all subsequent callers.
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

namespace _TexConvGui_.TexConvGui.ImageFilter.Advanced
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
        /// One process-wide, writable copy of the default. CreateDefault reads it directly and does
        /// not copy or reset it per caller.
        /// </summary>
        [Element(Name = "__slot_PrNpLmlzsBfO5mIZCpSA7r", TracingId = 2352u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId = "PrNpLmlzsBfO5mIZCpSA7r")]
        public static global::TexConvGui.TexConvGuiEnums.ImageFilter __slot_PrNpLmlzsBfO5mIZCpSA7r;
        #pragma warning restore 162
        #pragma warning restore 219
        #pragma warning restore 414
        #pragma warning restore 649
        #pragma warning restore 1591

        /// <summary>
        /// Marked with CreateDefault. It returns whatever the field holds at the moment of the
        /// call, without parsing again.
        /// </summary>
        [CreateDefault]
        public static global::TexConvGui.TexConvGuiEnums.ImageFilter CreateDefault()
        {
            
            return __slot_PrNpLmlzsBfO5mIZCpSA7r;
        }

        /// <summary>
        /// Runs before the first access to any member of this class, so the field is always
        /// assigned before CreateDefault can read it.
        /// </summary>
        static _Operations_()
        {
            // CUBIC is given as the enum member's name and converted by VL's Deserialize. The
            // trailing ids repeat this field's DocumentId and PersistentId.
            __slot_PrNpLmlzsBfO5mIZCpSA7r = VL.Core.CompilationHelper.Deserialize<global::TexConvGui.TexConvGuiEnums.ImageFilter>("CUBIC",false, "TMADJ3yIngsPeY8SzGuQGh", "PrNpLmlzsBfO5mIZCpSA7r");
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
