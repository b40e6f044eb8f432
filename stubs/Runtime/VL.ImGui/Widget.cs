// Stand-in for VL.ImGui's Widget (outside runtime, written from the callers): the retained widget that a node keeps on
// Outputs[0] and that Context.Update draws, once per ImGui frame.
using System.Threading;

namespace VL.ImGui
{
    public abstract class Widget
    {
        static int s_lastId;

        /// <summary>Pushed on ImGui's ID stack while the widget draws, so equal labels in different widgets stay apart.</summary>
        internal readonly int Id = Interlocked.Increment(ref s_lastId);

        /// <summary>Draws the widget with ImGui calls into the current frame of the context.</summary>
        internal protected abstract void UpdateCore(Context context);
    }
}
