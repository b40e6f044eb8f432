// Stand-in for VL.Core's SymbolSmell (outside runtime, written from the callers): flags in generated Smell attributes.
using System;

namespace VL.Core
{
    [Flags]
    public enum SymbolSmell
    {
        Advanced = 1,
        Internal = 8,
        Hidden = 16,
        InternalSymbol = 32,
        IsPure = 64,
        NeedsIService = 128,
        Newable = 256,
        Pooled = 512,
        ProcessNode = 1024,
        Root = 2048,
        ShortAlias = 4096,
        Custom = 8192,
        BeforeImpl = 16384,
        InNormalElement = 32768,
    }
}
