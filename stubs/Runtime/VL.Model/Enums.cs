// Stand-in for VL.Model's pin enums (outside runtime, written from the callers): values used in generated attributes.
namespace VL.Model
{
    public enum PinVisibility
    {
        Visible,
        Optional,
        Hidden,
        OnlyInspector,
        OnlyInSpread,
        OnlyInEditor,
        Show,
        Shown,
    }

    public enum PinGroupKind
    {
        None,
        Generic,
        Element,
    }
}
