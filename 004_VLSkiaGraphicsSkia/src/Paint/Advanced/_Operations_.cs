using VL.Core;

namespace _VL_Skia_.Graphics.Skia.Paint.Advanced
{
    [Element(TracingId = 21550u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// Whether layers drawn with this paint also draw their helper lines (baselines, bounds).
        /// </summary>
        public static void ShowHelpers(SkiaPaint_R Input_In, out bool Output_Out)
        {
            Input_In.Favorites_(out var favorites);
            favorites.ShowHelpers(out Output_Out);
        }
    }
}
