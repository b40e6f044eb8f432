/*
 * Supplies the default for Skia layer inputs by returning the shared
 * SkiaStaticDefaults.DefaultLayer, so every caller gets that one object rather than a new layer.
 */
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Animation;

namespace _VL_Skia_.Graphics.Skia.Layer.Advanced
{
    #pragma warning disable 219, 162
    
    
    [VL.Core.Element(TracingId = 12152u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {

        [VL.Core.CompilerServices.CreateDefault]
        public static global::VL.Skia.ILayer CreateDefault()
        {
            return global::VL.Skia.SkiaStaticDefaults.DefaultLayer;
        }
    }
    #pragma warning restore 219, 162
    
}
