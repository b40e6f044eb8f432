/*
 * Creates Skia paths. CreateDefault returns a new empty SKPath on each call, and Clone builds a
 * second, distinct SKPath object from Path_In through SkiaSharp's copy constructor.
 */
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Animation;

namespace _VL_Skia_.Graphics.Skia.SKPath.Advanced
{
    #pragma warning disable 219, 162
    
    
    [VL.Core.Element(TracingId = 12152u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {

        [VL.Core.CompilerServices.CreateDefault]
        public static global::SkiaSharp.SKPath CreateDefault()
        {
            return new global::SkiaSharp.SKPath();
        }
        
        public static void Clone(global::SkiaSharp.SKPath Path_In, out global::SkiaSharp.SKPath Output_Out)
        {
Output_Out = new global::SkiaSharp.SKPath(Path_In);
return;
        }
    }
    #pragma warning restore 219, 162
    
}
