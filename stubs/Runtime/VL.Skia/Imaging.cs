// Stand-in for VL.Skia's Imaging helpers (outside runtime, written from the callers).
using System;
using System.Runtime.InteropServices;
using SkiaSharp;

namespace VL.Skia
{
    public static class Imaging
    {
        /// <summary>The default image: one transparent pixel.</summary>
        public static readonly SKImage DefaultImage = SKImage.FromPixelCopy(new SKImageInfo(1, 1, SKColorType.Rgba8888, SKAlphaType.Premul), new byte[4]);

        /// <summary>A raster copy of the image (null stays null).</summary>
        public static SKImage Clone(SKImage image)
        {
            if (image == null)
                return null;
            using (var raster = image.ToRasterImage())
            using (var bitmap = SKBitmap.FromImage(raster))
                return SKImage.FromBitmap(bitmap);
        }

        /// <summary>An image made from pixel data laid out as described by info (the data is copied).</summary>
        public static SKImage AsImage<T>(ReadOnlyMemory<T> memory, SKImageInfo info) where T : struct
        {
            var bytes = MemoryMarshal.AsBytes(memory.Span);
            if (bytes.Length < info.BytesSize)
                throw new ArgumentException($"The data holds {bytes.Length} bytes, the image needs {info.BytesSize}.");
            var handle = GCHandle.Alloc(bytes.ToArray(), GCHandleType.Pinned);
            try
            {
                using (var pixmap = new SKPixmap(info, handle.AddrOfPinnedObject(), info.RowBytes))
                    return SKImage.FromPixelCopy(pixmap);
            }
            finally
            {
                handle.Free();
            }
        }
    }
}
