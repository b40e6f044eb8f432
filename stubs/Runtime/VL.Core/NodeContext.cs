// Stand-in for VL.Core's NodeContext and UniqueId (outside runtime, written from the callers): where a node lives and whether its values are immutable.
using System.Collections.Immutable;

namespace VL.Core
{
    public struct UniqueId : System.IEquatable<UniqueId>
    {
        public readonly string DocumentId;
        public readonly string PersistentId;

        public UniqueId(string documentId, string persistentId)
        {
            DocumentId = documentId;
            PersistentId = persistentId;
        }

        public bool Equals(UniqueId other) => DocumentId == other.DocumentId && PersistentId == other.PersistentId;
        public override bool Equals(object obj) => obj is UniqueId other && Equals(other);
        public override int GetHashCode() => (DocumentId?.GetHashCode() ?? 0) * 31 + (PersistentId?.GetHashCode() ?? 0);
        public override string ToString() => $"{DocumentId}/{PersistentId}";
    }

    public sealed class NodePath
    {
        public NodePath(ImmutableStack<UniqueId> stack) { Stack = stack; }
        public ImmutableStack<UniqueId> Stack { get; }
    }

    public sealed class NodeContext
    {
        public static readonly NodeContext Default = new NodeContext(ServiceRegistry.Global, new NodePath(ImmutableStack<UniqueId>.Empty), false, default);

        /// <summary>The root context of the running app.</summary>
        public static NodeContext CurrentRoot => Default;

        NodeContext(ServiceRegistry registry, NodePath path, bool isImmutable, UniqueId definitionId)
        {
            ServiceRegistry = registry;
            Path = path;
            IsImmutable = isImmutable;
            DefinitionId = definitionId;
        }

        public ServiceRegistry ServiceRegistry { get; }
        public NodePath Path { get; }
        public bool IsImmutable { get; }
        public UniqueId DefinitionId { get; }

        public NodeContext CreateSubContext(string documentId, string persistentId, uint tracingNodeTag = 0)
            => new NodeContext(ServiceRegistry, new NodePath(Path.Stack.Push(new UniqueId(documentId, persistentId))), IsImmutable, DefinitionId);

        public NodeContext CreateSubContext(UniqueId id)
            => new NodeContext(ServiceRegistry, new NodePath(Path.Stack.Push(id)), IsImmutable, DefinitionId);

        public NodeContext WithIsImmutable(bool isImmutable)
            => isImmutable == IsImmutable ? this : new NodeContext(ServiceRegistry, Path, isImmutable, DefinitionId);

        public NodeContext WithDefinitionId(string documentId, string persistentId)
            => new NodeContext(ServiceRegistry, Path, IsImmutable, new UniqueId(documentId, persistentId));
    }
}
