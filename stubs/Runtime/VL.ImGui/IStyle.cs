// Stand-in for VL.ImGui's IStyle (outside runtime, written from the callers): a style that is pushed before a widget
// draws and popped after it (the RetainedMode node applies it).
namespace VL.ImGui
{
    public interface IStyle
    {
        void Set(Context context);
        void Reset(Context context);
    }
}
