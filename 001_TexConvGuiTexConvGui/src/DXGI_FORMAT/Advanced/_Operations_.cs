/*
 * Supplies the default DXGI_FORMAT value, BC7_UNORM. The value is parsed from its text name once
 * in the static constructor and kept in a public static field. CreateDefault returns that field on
 * each call, so reassigning the field changes every default handed out afterwards.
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

namespace _TexConvGui_.TexConvGui.DXGI_FORMAT.Advanced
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
        /// Shared, mutable store of the default. Every CreateDefault call reads it, so it holds one
        /// value for the whole process rather than one per caller.
        /// </summary>
        [Element(Name = "__slot_Vwc8ST2OsGVMlH8tz309Qy", TracingId = 2392u, DocumentId="TMADJ3yIngsPeY8SzGuQGh", PersistentId = "Vwc8ST2OsGVMlH8tz309Qy")]
        public static global::TexConvGui.TexConvGuiEnums.DXGI_FORMAT __slot_Vwc8ST2OsGVMlH8tz309Qy;
        #pragma warning restore 162
        #pragma warning restore 219
        #pragma warning restore 414
        #pragma warning restore 649
        #pragma warning restore 1591

        /// <summary>
        /// Marked with CreateDefault. It returns the field's current value, not a fresh parse, so
        /// the result is whatever was stored last.
        /// </summary>
        [CreateDefault]
        public static global::TexConvGui.TexConvGuiEnums.DXGI_FORMAT CreateDefault()
        {
            
            return __slot_Vwc8ST2OsGVMlH8tz309Qy;
        }

        /// <summary>
        /// The language runs this before any member is first touched, so CreateDefault never reads
        /// the field before it is assigned.
        /// </summary>
        static _Operations_()
        {
            // The enum member is named as text and turned into a value by VL's Deserialize. The
            // two id strings match this field's DocumentId and PersistentId.
            __slot_Vwc8ST2OsGVMlH8tz309Qy = VL.Core.CompilationHelper.Deserialize<global::TexConvGui.TexConvGuiEnums.DXGI_FORMAT>("BC7_UNORM",false, "TMADJ3yIngsPeY8SzGuQGh", "Vwc8ST2OsGVMlH8tz309Qy");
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
