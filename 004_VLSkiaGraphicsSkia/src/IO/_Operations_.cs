/*
 * Decodes an image file with Skia into a Gif_C record of frame images and per-frame durations.
 * Each frame is decoded into its own RGBA premultiplied bitmap, which starts as a copy of the
 * bitmap of the frame it depends on, and is then wrapped as an SKImage; all bitmaps are disposed
 * after the loop.
 */
using System.Collections.Generic;
using SkiaSharp;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_Skia_.Graphics.Skia.IO
{
    [Element(TracingId = 35600u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// Reads all frames of an animated GIF (or any image Skia can decode; a still image gives one
        /// frame) with their durations in milliseconds. Each frame is fully composed onto the frames it
        /// builds on.
        /// </summary>
        public static void LoadGif_File(VL.Lib.IO.Path Filename_In, out Gif_C Output_Out)
        {
            var frames = new List<SKImage>();
            var times = new List<int>();
            using (var codec = SKCodec.Create((string)Filename_In))
            {
                // When Skia cannot create a codec for the file, loading stops with
                // InvalidDataException naming the path.
                if (codec == null)
                    throw new System.IO.InvalidDataException($"Cannot decode {(string)Filename_In}.");
                var info = new SKImageInfo(codec.Info.Width, codec.Info.Height, SKColorType.Rgba8888, SKAlphaType.Premul);
                var frameInfos = codec.FrameInfo;
                // A still image reports no frame infos, so it is decoded once as frame 0 with no
                // required frame and duration 0.
                var count = System.Math.Max(frameInfos.Length, 1);
                var bitmaps = new SKBitmap[count];
                for (int i = 0; i < count; i++)
                {
                    var bitmap = new SKBitmap(info);
                    var required = frameInfos.Length > 0 ? frameInfos[i].RequiredFrame : -1;
                    // Example: if frame 2 requires frame 1, its bitmap starts as a copy of frame 1
                    // so only the changes get drawn; a frame with no required frame starts
                    // transparent.
                    if (required >= 0 && bitmaps[required] != null)
                        bitmaps[required].CopyTo(bitmap);
                    else
                        bitmap.Erase(SKColors.Transparent);
                    // The options name the frame to decode and the earlier frame whose pixels are
                    // already in the buffer.
                    var options = new SKCodecOptions(i, required);
                    codec.GetPixels(info, bitmap.GetPixels(), options);
                    bitmaps[i] = bitmap;
                    frames.Add(SKImage.FromBitmap(bitmap));
                    times.Add(frameInfos.Length > 0 ? frameInfos[i].Duration : 0);
                }
                foreach (var b in bitmaps)
                    b?.Dispose();
            }
            Output_Out = Gif_C.Create(NodeContext.Default, Spread<SKImage>.From(frames), Spread<int>.From(times));
        }
    }
}
