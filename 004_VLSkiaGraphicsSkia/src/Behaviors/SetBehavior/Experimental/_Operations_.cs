using VL.Core;

namespace _VL_Skia_.Graphics.Skia.Behaviors.SetBehavior.Experimental
{
    [Element(TracingId = 28580u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// A new wrapper that renders a layer but lets a behavior handle the notifications.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static void Create_H(NodeContext Node_Context, out global::VL.Skia.SetBehavior Output_Out)
        {
            Output_Out = new global::VL.Skia.SetBehavior();
        }
    }
}
