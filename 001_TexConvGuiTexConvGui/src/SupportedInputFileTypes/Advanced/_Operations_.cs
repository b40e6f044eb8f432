/*
 * Supplies the default SupportedInputFileTypes value, png. The static constructor parses it once
 * from its text name and stores it in a public static field. CreateDefault returns that field each
 * time it is called, so a later assignment to the field changes the default seen by every caller
 * from then on.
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

namespace _TexConvGui_.TexConvGui.SupportedInputFileTypes.Advanced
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
        /// Process-wide, writable holder of the default. CreateDefault reads it as is, so it is
        /// shared state rather than a per-call value.
        /// </summary>
        [Element(Name = "__slot_RMAaaXN2t05NrVtKWRO2zK", TracingId = 2364u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId = "RMAaaXN2t05NrVtKWRO2zK")]
        public static global::TexConvGui.TexConvGuiEnums.SupportedInputFileTypes __slot_RMAaaXN2t05NrVtKWRO2zK;
        #pragma warning restore 162
        #pragma warning restore 219
        #pragma warning restore 414
        #pragma warning restore 649
        #pragma warning restore 1591

        /// <summary>
        /// Marked with CreateDefault. It gives back the field's present value and never re-parses
        /// the text.
        /// </summary>
        [CreateDefault]
        public static global::TexConvGui.TexConvGuiEnums.SupportedInputFileTypes CreateDefault()
        {
            
            // If the field was reassigned after start-up, this returns the new value instead of
            // png.
            return __slot_RMAaaXN2t05NrVtKWRO2zK;
        }

        /// <summary>
        /// The language guarantees this runs before any member is first used, so CreateDefault
        /// cannot observe the field unassigned.
        /// </summary>
        static _Operations_()
        {
            // The name png is turned into the enum value by VL's Deserialize. The id strings are
            // the same as this field's DocumentId and PersistentId.
            __slot_RMAaaXN2t05NrVtKWRO2zK = VL.Core.CompilationHelper.Deserialize<global::TexConvGui.TexConvGuiEnums.SupportedInputFileTypes>("png",false, "TMADJ3yIngsPeY8SzGuQGh", "RMAaaXN2t05NrVtKWRO2zK");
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
