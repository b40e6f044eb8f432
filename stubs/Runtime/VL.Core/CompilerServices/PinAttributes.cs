// Stand-in for the pin, name, smell and show-category attributes of VL.Core.CompilerServices (outside runtime, written from the callers):
// marks on generated members; they carry data only.
using System;
using VL.Model;

namespace VL.Core.CompilerServices
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class PinAttribute : Attribute
    {
        public PinAttribute()
        {
        }

        public PinAttribute(string name, PinVisibility visibility, bool isState, PinGroupKind groupKind, int groupIndex)
        {
            Name = name;
            Visibility = visibility;
            IsState = isState;
            GroupKind = groupKind;
            GroupIndex = groupIndex;
        }

        public string Name { get; set; }
        public PinVisibility Visibility { get; set; }
        public bool IsState { get; set; }
        public PinGroupKind GroupKind { get; set; }
        public int GroupIndex { get; set; }
        public bool IsTypeInferenceSource { get; set; }
        public PinGroupKind Kind { get; set; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class NameAttribute : Attribute
    {
        public NameAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class SmellAttribute : Attribute
    {
        public SmellAttribute(SymbolSmell smell) { Smell = smell; }
        public SymbolSmell Smell { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class ShowCategoryAttribute : Attribute
    {
        public ShowCategoryAttribute(bool show) { Show = show; }
        public bool Show { get; }
    }
}
