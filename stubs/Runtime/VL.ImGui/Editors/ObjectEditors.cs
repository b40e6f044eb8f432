// Stand-in for VL.ImGui.Editors (outside runtime, written from the callers): an editor draws a channel's value with
// ImGui widgets; a factory makes the editor for a channel.
using VL.Lib.Reactive;

namespace VL.ImGui.Editors
{
    public interface IObjectEditor
    {
        void Draw(Context context);
    }

    public interface IObjectEditorFactory
    {
        /// <summary>The editor for the channel, or null when the factory has none for its type.</summary>
        IObjectEditor CreateObjectEditor(IChannel channel, ObjectEditorContext context);
    }

    /// <summary>What an editor is made with: the factory (for nested editors), its label and whether it may only show values.</summary>
    public sealed class ObjectEditorContext
    {
        public ObjectEditorContext(IObjectEditorFactory factory, string label, bool viewOnly)
        {
            Factory = factory;
            Label = label;
            ViewOnly = viewOnly;
        }

        public IObjectEditorFactory Factory { get; }
        public string Label { get; }
        public bool ViewOnly { get; }
    }
}
