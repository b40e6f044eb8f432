// Stand-in for VL.Core's CompilationHelper, IVLNode and IVLPin (outside runtime, written from the callers):
// the helpers that generated code calls for state copies, disposal, default values and nodes made by name.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace VL.Core
{
    public interface IVLPin
    {
        object BoxedValue { get; set; }
    }

    public interface IVLPin<T> : IVLPin
    {
        T Value { get; set; }
    }

    public interface IVLNode : IVLObject, IDisposable
    {
        IVLPin[] Inputs { get; }
        IVLPin[] Outputs { get; }
        void Update();
    }

    /// <summary>Marks a class that <see cref="CompilationHelper.CreateNodeById"/> creates for a node name and category.
    /// The class needs a constructor taking a <see cref="NodeContext"/>.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class NodeIdAttribute : Attribute
    {
        public NodeIdAttribute(string name, string category) { Name = name; Category = category; }
        public string Name { get; }
        public string Category { get; }
    }

    public static class CompilationHelper
    {
        public static T GetValueOrExisting<T>(this IReadOnlyDictionary<string, object> values, string key, ref T existing)
        {
            if (values != null && values.TryGetValue(key, out var value) && value is T t)
                return t;
            return existing;
        }

        public static T GetValueOrExisting<T>(this IReadOnlyDictionary<string, object> values, string key, T existing)
            => GetValueOrExisting(values, key, ref existing);

        public static T GetValueOrExisting<T>(IReadOnlyDictionary<string, object> hostValues, ref T field, string name)
            => GetValueOrExisting(hostValues, name, ref field);

        public static void SafeDispose(object value)
        {
            try { (value as IDisposable)?.Dispose(); }
            catch (Exception e) { Console.Error.WriteLine($"Exception while disposing {value}: {e.Message}"); }
        }

        public static void ShieldedDisposeForManagedFields(object value) => SafeDispose(value);

        public static T ReportRecursive<T>(T instanceBeingConstructed) => instanceBeingConstructed;

        /// <summary>Turns a region's state object back into the state class; with none stored, a fresh one when the class has a (NodeContext) constructor or CreateDefault, else null (the caller then creates it).</summary>
        public static T Restore<T>(object state, NodeContext context) where T : class
        {
            if (state is null)
                return null;
            if (state is T t)
                return t;
            var ctor = typeof(T).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(NodeContext) }, null);
            if (ctor != null)
                return (T)ctor.Invoke(new object[] { context });
            var create = typeof(T).GetMethod("CreateDefault", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (create != null)
                return (T)create.Invoke(null, null);
            // Nothing stored and no way to make one: the caller creates it (generated code checks for null).
            return null;
        }

        /// <summary>Reads a value that the patch stored as text: enums (flags separated by commas), primitives, and vectors or colors as comma separated numbers.</summary>
        public static T Deserialize<T>(string value, bool isPinDefaultValue, string documentId, string persistentId)
            => (T)Deserialize(typeof(T), value);

        static object Deserialize(Type type, string value)
        {
            if (type == typeof(string))
                return value;
            if (type.IsEnum)
                return Enum.Parse(type, value.Replace('|', ','), ignoreCase: false);
            if (type.IsPrimitive || type == typeof(decimal))
                return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            var parts = value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToArray();
            if (type.IsArray)
            {
                var element = type.GetElementType();
                var array = Array.CreateInstance(element, parts.Length);
                for (int i = 0; i < parts.Length; i++)
                    array.SetValue(Deserialize(element, parts[i]), i);
                return array;
            }
            if (type.IsValueType)
            {
                // Structs of numbers (vectors, colors, rectangles) in field order.
                object boxed = Activator.CreateInstance(type);
                var fields = type.GetFields(BindingFlags.Instance | BindingFlags.Public).Where(f => f.FieldType.IsPrimitive).OrderBy(f => f.MetadataToken).ToArray();
                if (fields.Length != parts.Length)
                {
                    // Structs that keep their numbers private (System.Drawing.Rectangle): the
                    // constructor taking that many numbers, in order.
                    var ctor = type.GetConstructors().FirstOrDefault(c => c.GetParameters().Length == parts.Length && c.GetParameters().All(p => p.ParameterType.IsPrimitive));
                    if (ctor == null)
                        throw new FormatException($"Cannot read '{value}' as {type.Name}");
                    return ctor.Invoke(ctor.GetParameters().Select((p, i) => Convert.ChangeType(parts[i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray());
                }
                for (int i = 0; i < fields.Length; i++)
                    fields[i].SetValue(boxed, Convert.ChangeType(parts[i], fields[i].FieldType, CultureInfo.InvariantCulture));
                return boxed;
            }
            throw new FormatException($"Cannot read '{value}' as {type.Name}");
        }

        public static void WritePin<T>(IVLPin pin, ref T value)
        {
            if (pin is IVLPin<T> typed)
                typed.Value = value;
            else
                pin.BoxedValue = value;
        }

        public static void ReadPin<T>(IVLPin pin, out T value)
        {
            if (pin is IVLPin<T> typed)
                value = typed.Value;
            else
                value = pin.BoxedValue is T t ? t : default;
        }

        static Dictionary<string, Type> s_nodeTypes;

        /// <summary>Creates the node that a class marked with <see cref="NodeIdAttribute"/> provides for the name and category.</summary>
        public static IVLNode CreateNodeById(NodeContext context, string name, string category)
        {
            if (s_nodeTypes == null)
            {
                var types = new Dictionary<string, Type>();
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type[] all;
                    try { all = assembly.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { all = e.Types.Where(t => t != null).ToArray(); }
                    foreach (var t in all)
                        foreach (NodeIdAttribute id in t.GetCustomAttributes(typeof(NodeIdAttribute), false))
                        {
                            types[id.Category + "/" + id.Name] = t;
                            if (!types.ContainsKey(id.Name))
                                types[id.Name] = t;
                        }
                }
                s_nodeTypes = types;
            }
            if (!s_nodeTypes.TryGetValue(category + "/" + name, out var type) && !s_nodeTypes.TryGetValue(name, out type))
                throw new InvalidOperationException($"No node \"{name}\" in category \"{category}\"");
            return (IVLNode)Activator.CreateInstance(type, context);
        }
    }
}
