using VL.Core;

namespace _VL_Skia_.Graphics.Skia.Renderings.SetRendering.Experimental
{
    [Element(TracingId = 37756u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// A new wrapper that handles notifications with one layer but renders another.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static void Create_H(NodeContext Node_Context, out global::VL.Skia.SetRendering Output_Out)
        {
            Output_Out = new global::VL.Skia.SetRendering();
        }
    }
}
