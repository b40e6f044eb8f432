// Stand-in for the attributes of VL.Core.Import (outside runtime, written from the callers): pin and smell marks of
// another generator version; they carry data only.
using System;
using VL.Model;

namespace VL.Core.Import
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class PinAttribute : Attribute
    {
        public string Name { get; set; }
        public PinVisibility Visibility { get; set; }
        public bool IsState { get; set; }
        public bool IsTypeInferenceSource { get; set; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class SmellAttribute : Attribute
    {
        public SmellAttribute(SymbolSmell smell) { Smell = smell; }
        public SymbolSmell Smell { get; }
    }
}
