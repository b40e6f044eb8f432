/*
 * Supplies the default SKPicture by recording nothing into an empty bounds rectangle and returning
 * the finished recording.
 */
using VL.Core;
using VL.Lib.Basics.Imaging;
using Stride.Core.Mathematics;
using SkiaSharp;
using VL.Skia;
using static VL.Skia.Imaging;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.SKPicture.Advanced
{
    #pragma warning disable 1591
    [VL.Core.ElementAttribute(TracingId = 12152u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        #pragma warning disable 1591
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static SkiaSharp.SKPicture CreateDefault()
        {
            var recorder = new SkiaSharp.SKPictureRecorder();
            // A default-constructed SKRect has all edges at zero, so the picture's bounds are
            // empty.
            recorder.BeginRecording(new SkiaSharp.SKRect());
            // Nothing is drawn between BeginRecording and EndRecording, so the returned picture
            // holds no drawing commands.
            return recorder.EndRecording();
        }
        
        #pragma warning restore 1591
    }

    #pragma warning restore 1591
}
