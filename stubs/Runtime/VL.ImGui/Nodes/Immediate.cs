// Stand-in for the VL.ImGui immediate-mode nodes that generated code makes by name (outside runtime, written from the
// callers): RetainedMode, TableCore, TableHeadersRow and TableNextColumn take the Context on Inputs[0], do their ImGui
// call in Update (while a frame is drawing) and pass the Context on at Outputs[0].
using ImGuiNET;
using Stride.Core.Mathematics;
using VL.Core;

namespace VL.ImGui.Nodes
{
    abstract class ImmediateNode : Node
    {
        readonly Pin<Context> input;
        Pin<Context> output;

        protected ImmediateNode(NodeContext context) : base(context)
        {
            input = In<Context>();
        }

        /// <summary>Adds the context output; call it after the inputs, before other outputs.</summary>
        protected void ContextOutput() => output = Out<Context>();

        protected abstract void Update(Context context);

        public override void Update()
        {
            var context = input.Value;
            if (context != null)
                Update(context);
            output.Value = context;
        }
    }

    /// <summary>Draws a retained widget inside an immediate-mode patch (the Internal variant with a style around it).</summary>
    [NodeId("RetainedMode", "ImGui.Immediate")]
    [NodeId("RetainedMode", "ImGui.Internal")]
    sealed class RetainedModeNode : ImmediateNode
    {
        readonly Pin<Widget> widget;
        readonly Pin<IStyle> style;

        public RetainedModeNode(NodeContext context) : base(context)
        {
            widget = In<Widget>();
            style = In<IStyle>();
            ContextOutput();
        }

        protected override void Update(Context context)
        {
            var s = style.Value;
            s?.Set(context);
            try { context.Update(widget.Value); }
            finally { s?.Reset(context); }
        }
    }

    /// <summary>The inputs of a table, in the order both TableCore nodes take them: column count, the body (column
    /// descriptions, header and cells), label, size, inner width and flags.</summary>
    sealed class TableInputs
    {
        readonly Pin<int> count;
        readonly Pin<Widget> body;
        readonly Pin<string> label;
        readonly Pin<Vector2> size;
        readonly Pin<float> innerWidth;
        readonly Pin<ImGuiTableFlags> flags;

        public TableInputs(Node node)
        {
            count = node.In(1);
            body = node.In<Widget>();
            label = node.In("");
            size = node.In<Vector2>();
            innerWidth = node.In(0f);
            flags = node.In(ImGuiTableFlags.None);
        }

        /// <summary>Draws the table with the body inside.</summary>
        public void Draw(Context context)
        {
            // ImGui cannot make a table without columns.
            if (count.Value <= 0)
                return;
            if (!ImGuiNET.ImGui.BeginTable(label.Value ?? "", count.Value, flags.Value, size.Value.ToNumerics(), innerWidth.Value))
                return;
            try { context.Update(body.Value); }
            finally { ImGuiNET.ImGui.EndTable(); }
        }
    }

    /// <summary>A table whose inputs follow the Context (see <see cref="TableInputs"/>).</summary>
    [NodeId("TableCore", "ImGui.Widgets.Internal.Immediate")]
    sealed class TableCoreNode : ImmediateNode
    {
        readonly TableInputs table;

        public TableCoreNode(NodeContext context) : base(context)
        {
            table = new TableInputs(this);
            ContextOutput();
        }

        protected override void Update(Context context) => table.Draw(context);
    }

    [NodeId("TableHeadersRow", "ImGui.Widgets.Immediate")]
    sealed class TableHeadersRowNode : ImmediateNode
    {
        public TableHeadersRowNode(NodeContext context) : base(context)
        {
            ContextOutput();
        }

        protected override void Update(Context context) => ImGuiNET.ImGui.TableHeadersRow();
    }

    /// <summary>Moves to the next table cell; Outputs[1] says whether that cell is visible.</summary>
    [NodeId("TableNextColumn", "ImGui.Widgets.Immediate")]
    sealed class TableNextColumnNode : ImmediateNode
    {
        readonly Pin<bool> visible;

        public TableNextColumnNode(NodeContext context) : base(context)
        {
            ContextOutput();
            visible = Out<bool>();
        }

        protected override void Update(Context context) => visible.Value = ImGuiNET.ImGui.TableNextColumn();
    }
}
