// Stand-in for VL.Skia's Imaging helpers (outside runtime, written from the callers).
using System;
using System.Runtime.InteropServices;
using SkiaSharp;
using VL.Lib.Basics.Imaging;

namespace VL.Skia
{
    public static class Imaging
    {
        /// <summary>The default image: one transparent pixel.</summary>
        public static readonly SKImage DefaultImage = SKImage.FromPixelCopy(new SKImageInfo(1, 1, SKColorType.Rgba8888, SKAlphaType.Premul), new byte[4]);

        /// <summary>The image's pixels as 8-bit RGBA (not premultiplied), copied.</summary>
        public static IImage ToImage(SKImage image)
        {
            var info = new SKImageInfo(image.Width, image.Height, SKColorType.Rgba8888, SKAlphaType.Unpremul);
            var bytes = new byte[info.BytesSize];
            var handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            try
            {
                image.ReadPixels(info, handle.AddrOfPinnedObject(), info.RowBytes, 0, 0);
            }
            finally
            {
                handle.Free();
            }
            return new ArrayImage(bytes, info.Width, info.Height, PixelFormat.R8G8B8A8, info.RowBytes);
        }

        /// <summary>
        /// A Skia image of the pixels (copied). 16-bit float pixels become 8-bit when Discard Higher Bits
        /// is set. Throws for formats Skia cannot take.
        /// </summary>
        public static SKImage FromImage(IImage image, bool discardHigherBits)
        {
            if (!TryFromImage(image, discardHigherBits, out var result))
                throw new NotSupportedException($"Images of format {image?.Format} cannot be turned into Skia images.");
            return result;
        }

        public static bool TryFromImage(IImage image, bool discardHigherBits, out SKImage result)
        {
            result = null;
            if (image == null)
                return false;
            SKColorType colorType;
            switch (image.Format)
            {
                case PixelFormat.R8: colorType = SKColorType.Gray8; break;
                case PixelFormat.R8G8B8A8: colorType = SKColorType.Rgba8888; break;
                case PixelFormat.B8G8R8A8: colorType = SKColorType.Bgra8888; break;
                case PixelFormat.R16G16B16A16F: colorType = SKColorType.RgbaF16; break;
                default: return false;
            }
            var info = new SKImageInfo(image.Width, image.Height, colorType, SKAlphaType.Unpremul);
            var handle = GCHandle.Alloc(image.Bytes.ToArray(), GCHandleType.Pinned);
            try
            {
                using (var pixmap = new SKPixmap(info, handle.AddrOfPinnedObject(), image.ScanSize))
                {
                    result = SKImage.FromPixelCopy(pixmap);
                    if (result != null && discardHigherBits && colorType == SKColorType.RgbaF16)
                    {
                        var eight = new SKImageInfo(image.Width, image.Height, SKColorType.Rgba8888, SKAlphaType.Unpremul);
                        using (var bitmap = new SKBitmap(eight))
                        {
                            result.ReadPixels(bitmap.Info, bitmap.GetPixels(), bitmap.RowBytes, 0, 0);
                            result.Dispose();
                            result = SKImage.FromBitmap(bitmap);
                        }
                    }
                }
            }
            finally
            {
                handle.Free();
            }
            return result != null;
        }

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
