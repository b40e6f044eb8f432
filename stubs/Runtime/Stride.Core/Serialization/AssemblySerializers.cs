// Stand-in for Stride.Core.Serialization's AssemblySerializers, AssemblySerializersPerProfile and DataSerializerFactory (outside runtime, written from the callers):
// the serialization registry that each assembly's serializer factory fills at load.
using System.Collections.Generic;
using System.Reflection;

namespace Stride.Core.Serialization
{
    public class AssemblySerializers
    {
        public AssemblySerializers(Assembly assembly) { Assembly = assembly; }

        public Assembly Assembly { get; }

        /// <summary>Modules whose serializers this assembly depends on.</summary>
        public List<Module> Modules { get; } = new List<Module>();

        public Dictionary<string, AssemblySerializersPerProfile> Profiles { get; } = new Dictionary<string, AssemblySerializersPerProfile>();
    }

    public class AssemblySerializersPerProfile : List<System.Type>
    {
    }

    public static class DataSerializerFactory
    {
        static readonly Dictionary<Assembly, AssemblySerializers> s_assemblies = new Dictionary<Assembly, AssemblySerializers>();

        /// <summary>Registers (or replaces) the serializers of an assembly.</summary>
        public static void RegisterSerializationAssembly(AssemblySerializers assemblySerializers)
        {
            lock (s_assemblies)
                s_assemblies[assemblySerializers.Assembly] = assemblySerializers;
        }
    }
}
