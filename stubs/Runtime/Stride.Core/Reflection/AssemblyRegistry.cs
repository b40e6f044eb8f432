// Stand-in for Stride.Core.Reflection's AssemblyRegistry and AssemblyCommonCategories (outside runtime, written from the callers): assemblies listed by category.
using System.Collections.Generic;
using System.Reflection;

namespace Stride.Core.Reflection
{
    public static class AssemblyCommonCategories
    {
        public const string Engine = "engine";
    }

    public static class AssemblyRegistry
    {
        static readonly Dictionary<string, HashSet<Assembly>> s_byCategory = new Dictionary<string, HashSet<Assembly>>();

        /// <summary>
        /// Unlike Stride, which also raises AssemblyRegistered, this stub only records the assembly
        /// under each category.
        /// </summary>
        public static void Register(Assembly assembly, params string[] categories)
        {
            lock (s_byCategory)
                foreach (var category in categories)
                {
                    if (!s_byCategory.TryGetValue(category, out var set))
                        s_byCategory[category] = set = new HashSet<Assembly>();
                    set.Add(assembly);
                }
        }
    }
}
