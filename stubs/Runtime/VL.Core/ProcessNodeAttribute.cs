// Stand-in for VL.Core's ProcessNodeAttribute (outside runtime, written from the callers): marks a hand-written class as a process node (created once, then updated).
using System;

namespace VL.Core
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ProcessNodeAttribute : Attribute
    {
    }
}
