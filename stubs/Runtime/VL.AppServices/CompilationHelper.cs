// Stand-in for VL.AppServices' CompilationHelper (outside runtime, written from the callers): the helper class of another
// generator version; it does what VL.Core's CompilationHelper does.
using System.Collections.Generic;
using VL.Core;

namespace VL.AppServices
{
    public static class CompilationHelper
    {
        public static T GetValueOrExisting<T>(IReadOnlyDictionary<string, object> values, string key, ref T existing)
            => VL.Core.CompilationHelper.GetValueOrExisting(values, key, ref existing);

        public static void SafeDispose(object value) => VL.Core.CompilationHelper.SafeDispose(value);

        public static void ShieldedDisposeForManagedFields(object value) => VL.Core.CompilationHelper.ShieldedDisposeForManagedFields(value);

        public static T ReportRecursive<T>(T instanceBeingConstructed) => VL.Core.CompilationHelper.ReportRecursive(instanceBeingConstructed);

        public static T Restore<T>(object state, NodeContext context) where T : class => VL.Core.CompilationHelper.Restore<T>(state, context);

        public static T Deserialize<T>(string value, bool isPinDefaultValue, string documentId, string persistentId)
            => VL.Core.CompilationHelper.Deserialize<T>(value, isPinDefaultValue, documentId, persistentId);

        public static void WritePin<T>(IVLPin pin, ref T value) => VL.Core.CompilationHelper.WritePin(pin, ref value);

        public static void ReadPin<T>(IVLPin pin, out T value) => VL.Core.CompilationHelper.ReadPin(pin, out value);

        public static IVLNode CreateNodeById(NodeContext context, string name, string category) => VL.Core.CompilationHelper.CreateNodeById(context, name, category);
    }
}
