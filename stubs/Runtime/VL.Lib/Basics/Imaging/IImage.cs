// Stand-in for VL.Lib.Basics.Imaging's IImage (outside runtime, written from the callers): an image as plain pixel memory.
using System;

namespace VL.Lib.Basics.Imaging
{
    public enum PixelFormat
    {
        Unknown,
        R8,
        R8G8B8A8,
        B8G8R8A8,
        R16G16B16A16F
    }

    /// <summary>Pixels in rows of ScanSize bytes, top row first.</summary>
    public interface IImage
    {
        int Width { get; }

        int Height { get; }

        PixelFormat Format { get; }

        int ScanSize { get; }

        ReadOnlyMemory<byte> Bytes { get; }
    }

    /// <summary>An image over a byte array.</summary>
    public sealed class ArrayImage : IImage
    {
        public ArrayImage(byte[] bytes, int width, int height, PixelFormat format, int scanSize)
        {
            Bytes = bytes;
            Width = width;
            Height = height;
            Format = format;
            ScanSize = scanSize;
        }

        public int Width { get; }

        public int Height { get; }

        public PixelFormat Format { get; }

        public int ScanSize { get; }

        public ReadOnlyMemory<byte> Bytes { get; }
    }
}
