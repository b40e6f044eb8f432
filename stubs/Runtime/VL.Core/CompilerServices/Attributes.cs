// Stand-in for the attributes of VL.Core.CompilerServices (outside runtime, written from the callers).
using System;

namespace VL.Core.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class CreateNewAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class CreateDefaultAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class SerializedDefaultValueAttribute : Attribute
    {
        public SerializedDefaultValueAttribute(string value)
            : this(value, false)
        {
        }

        public SerializedDefaultValueAttribute(string value, bool isPinDefaultValue)
        {
            Value = value;
            IsPinDefaultValue = isPinDefaultValue;
        }

        public string Value { get; }
        public bool IsPinDefaultValue { get; }
        public bool Defer { get; set; }
    }

    /// <summary>Marks a generated implementation class that only its declaring node uses.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PrivateImplAttribute : Attribute { }
}
