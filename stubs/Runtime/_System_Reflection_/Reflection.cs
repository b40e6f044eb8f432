// Stand-in for the generated _System_Reflection_ operations (outside runtime, written from the callers): the app's
// factory and node context, and the default value of a type.
namespace _System_Reflection_.System.Reflection.IVLFactory
{
    public static class _Operations_
    {
        /// <summary>The factory registered with the current services (null when none is).</summary>
        public static global::VL.Core.IVLFactory CreateDefault_H()
            => global::VL.Core.ServiceRegistry.CurrentOrGlobal.GetService<global::VL.Core.IVLFactory>();

        /// <summary>The default value of the type: a zeroed value for value types, null otherwise.</summary>
        public static void GetDefaultValue(global::VL.Core.IVLFactory Input, global::System.Type Type, out global::VL.Core.IVLFactory Output, out object Value)
        {
            Output = Input;
            Value = Type != null && Type.IsValueType ? global::System.Activator.CreateInstance(Type) : null;
        }
    }
}

namespace _System_Reflection_.System.Reflection.NodeContext
{
    public static class _Operations_
    {
        /// <summary>The root node context of the app.</summary>
        public static global::VL.Core.NodeContext CreateDefault_H() => global::VL.Core.NodeContext.CurrentRoot;
    }
}
