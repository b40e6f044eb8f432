// Stand-in for the VL.ImGui widget nodes that generated code makes by name (outside runtime, written from the callers):
// the pins and the base classes the nodes share.
using System;
using System.Collections.Generic;
using VL.Core;

namespace VL.ImGui.Nodes
{
    /// <summary>A pin that holds the last value written to it.</summary>
    sealed class Pin<T> : IVLPin<T>
    {
        public Pin(T value) { Value = value; }

        public T Value { get; set; }

        public object BoxedValue
        {
            get => Value;
            set => Value = value is T t ? t : default;
        }
    }

    /// <summary>A node made by <see cref="CompilationHelper.CreateNodeById"/>: pins are added in order by the constructor.</summary>
    abstract class Node : IVLNode
    {
        readonly List<IVLPin> inputs = new List<IVLPin>(), outputs = new List<IVLPin>();
        IVLPin[] inputArray, outputArray;

        protected Node(NodeContext context)
        {
            Context = context ?? NodeContext.Default;
            Identity = VLObject.NewIdentity();
        }

        public NodeContext Context { get; }
        public uint Identity { get; }
        public IVLPin[] Inputs => inputArray ?? (inputArray = inputs.ToArray());
        public IVLPin[] Outputs => outputArray ?? (outputArray = outputs.ToArray());

        protected internal Pin<T> In<T>(T value = default)
        {
            var pin = new Pin<T>(value);
            inputs.Add(pin);
            return pin;
        }

        protected Pin<T> Out<T>(T value = default)
        {
            var pin = new Pin<T>(value);
            outputs.Add(pin);
            return pin;
        }

        public IVLObject With(IReadOnlyDictionary<string, object> values) => this;

        /// <summary>Retained nodes do their work when their widget is drawn; immediate nodes override this.</summary>
        public virtual void Update() { }

        public virtual void Dispose() { }
    }

    /// <summary>A node whose Outputs[0] is one widget that draws from the node's current input values.</summary>
    abstract class WidgetNode : Node
    {
        protected WidgetNode(NodeContext context) : base(context)
        {
            Out<Widget>(new NodeWidget(this));
        }

        /// <summary>Draws the widget with the current input values.</summary>
        protected abstract void Draw(Context context);

        sealed class NodeWidget : Widget
        {
            readonly WidgetNode node;

            public NodeWidget(WidgetNode node) { this.node = node; }

            internal protected override void UpdateCore(Context context) => node.Draw(context);
        }
    }

    static class Conversions
    {
        public static System.Numerics.Vector2 ToNumerics(this Stride.Core.Mathematics.Vector2 v) => new System.Numerics.Vector2(v.X, v.Y);

        public static System.Numerics.Vector4 ToNumerics(this Stride.Core.Mathematics.Color4 c) => new System.Numerics.Vector4(c.R, c.G, c.B, c.A);
    }
}
