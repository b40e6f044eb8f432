/*
 * Makes a new VL.Skia SetRender each time the node is created and hands it out with no further
 * setup; its summary describes it as a wrapper that replaces how a layer renders.
 */
using VL.Core;

namespace _VL_Skia_.Graphics.Skia.SetRender.Internal
{
    [Element(TracingId = 16560u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// A new render-replacing wrapper for a layer.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static void Create(NodeContext Node_Context, out global::VL.Skia.SetRender Output_Out)
        {
            Output_Out = new global::VL.Skia.SetRender();
        }
    }
}
