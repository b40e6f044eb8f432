// Stand-in for Stride.Core's ModuleInitializerAttribute (outside runtime, written from the callers): marks a static method to run when its module loads, in order.
using System;

namespace Stride.Core
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ModuleInitializerAttribute : Attribute
    {
        public ModuleInitializerAttribute(int order) { Order = order; }

        public int Order { get; }
    }
}
