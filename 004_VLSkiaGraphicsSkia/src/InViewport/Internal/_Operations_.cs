using VL.Core;

namespace _VL_Skia_.Graphics.Skia.InViewport.Internal
{
    [Element(TracingId = 37800u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// A new wrapper that renders a layer inside a viewport rectangle with a space of its own.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static void Create(NodeContext Node_Context, out global::VL.Skia.InViewportUpstream Output_Out)
        {
            Output_Out = new global::VL.Skia.InViewportUpstream();
        }
    }
}
