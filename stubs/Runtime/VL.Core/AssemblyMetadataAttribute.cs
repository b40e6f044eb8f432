// Stand-in for VL.Core's AssemblyMetadataAttribute (outside runtime, written from the callers): name/value metadata on a generated assembly.
using System;

namespace VL.Core
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class AssemblyMetadataAttribute : Attribute
    {
        public AssemblyMetadataAttribute(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; }

        public string Value { get; }
    }
}
