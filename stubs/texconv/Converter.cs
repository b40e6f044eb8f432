// Stand-in for texconv.exe (the DirectX texture converter), written from the program's calls:
// one image file in, one .dds file out. SkiaSharp decodes and resamples (size, -pow2, -if
// filter, -wrap/-mirror edges, mip levels, alpha mode); BCnEncoder.Net compresses the BCn
// formats; RGBA/BGRA formats are written as they are. Every DDS gets the DX10 header.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BCnEncoder.Encoder;
using BCnEncoder.Shared;
using SkiaSharp;

namespace Texconv
{
    static class Converter
    {
        // DXGI format name -> (DXGI_FORMAT value, encoder format, bytes per 4x4 block; 0 = 4 bytes per pixel).
        static readonly Dictionary<string, (int Dxgi, CompressionFormat Kind, int Block)> Formats = new Dictionary<string, (int, CompressionFormat, int)>
        {
            ["R8G8B8A8_UNORM"] = (28, CompressionFormat.Rgba, 0), ["R8G8B8A8_UNORM_SRGB"] = (29, CompressionFormat.Rgba, 0),
            ["B8G8R8A8_UNORM"] = (87, CompressionFormat.Bgra, 0), ["B8G8R8A8_UNORM_SRGB"] = (91, CompressionFormat.Bgra, 0),
            ["BC1_UNORM"] = (71, CompressionFormat.Bc1, 8), ["BC1_UNORM_SRGB"] = (72, CompressionFormat.Bc1, 8),
            ["BC2_UNORM"] = (74, CompressionFormat.Bc2, 16), ["BC2_UNORM_SRGB"] = (75, CompressionFormat.Bc2, 16),
            ["BC3_UNORM"] = (77, CompressionFormat.Bc3, 16), ["BC3_UNORM_SRGB"] = (78, CompressionFormat.Bc3, 16),
            ["BC4_UNORM"] = (80, CompressionFormat.Bc4, 8), ["BC5_UNORM"] = (83, CompressionFormat.Bc5, 16),
            ["BC7_UNORM"] = (98, CompressionFormat.Bc7, 16), ["BC7_UNORM_SRGB"] = (99, CompressionFormat.Bc7, 16),
        };

        static readonly SKEncodedImageFormat[] Readable =
            { SKEncodedImageFormat.Png, SKEncodedImageFormat.Jpeg, SKEncodedImageFormat.Bmp, SKEncodedImageFormat.Gif, SKEncodedImageFormat.Webp };

        public static void Convert(string inPath, string outPath, Options o)
        {
            if (!Formats.TryGetValue(o.Format, out var fmt)) throw new NotSupportedException("output format " + o.Format + " is not supported");
            using (var source = Decode(inPath))
            {
                // -w/-h: a missing one keeps the image's own. -pow2: each side goes down to the
                // nearest power of two that is not larger (300 -> 256).
                int w = o.Width > 0 ? o.Width : source.Width, h = o.Height > 0 ? o.Height : source.Height;
                if (o.Pow2) { w = FloorPow2(w); h = FloorPow2(h); }
                int full = 1 + (int)Math.Floor(Math.Log(Math.Max(w, h), 2) + 1e-9);
                int levels = o.MipLevels == 0 ? full : Math.Min(o.MipLevels, full);

                var colorType = fmt.Kind == CompressionFormat.Bgra ? SKColorType.Bgra8888 : SKColorType.Rgba8888;
                var alphaType = o.PremultiplyAlpha ? SKAlphaType.Premul : SKAlphaType.Unpremul;
                var data = new List<byte[]>();
                for (int i = 0; i < levels; i++)
                {
                    int lw = Math.Max(1, w >> i), lh = Math.Max(1, h >> i);
                    var pixels = Resample(source, new SKImageInfo(lw, lh, colorType, alphaType), o);
                    data.Add(fmt.Block == 0 ? pixels : Compress(pixels, lw, lh, fmt.Kind, o.Quality, fmt.Block));
                }
                using (var file = File.Create(outPath))
                    WriteDds(file, w, h, fmt.Dxgi, fmt.Block, o.PremultiplyAlpha ? 2 : o.StraightAlpha ? 1 : 0, data);
            }
        }

        static SKBitmap Decode(string path)
        {
            using (var codec = SKCodec.Create(path, out var result))
            {
                if (codec == null) throw new InvalidDataException("cannot decode the image (" + result + ")");
                if (!Readable.Contains(codec.EncodedFormat)) throw new NotSupportedException("image type " + codec.EncodedFormat + " is not supported");
                var info = new SKImageInfo(codec.Info.Width, codec.Info.Height, SKColorType.Rgba8888, SKAlphaType.Unpremul);
                var bitmap = new SKBitmap(info);
                result = codec.GetPixels(info, bitmap.GetPixels());
                if (result != SKCodecResult.Success) { bitmap.Dispose(); throw new InvalidDataException("cannot decode the image (" + result + ")"); }
                return bitmap;
            }
        }

        // The image's own size is copied as it is (only converting channel order and alpha);
        // any other size is drawn through an image shader with the -if filter and the
        // -wrap/-mirror/clamp edge mode, in premultiplied alpha.
        static unsafe byte[] Resample(SKBitmap source, SKImageInfo info, Options o)
        {
            var bytes = new byte[info.BytesSize];
            fixed (byte* p = bytes)
            {
                if (info.Width == source.Width && info.Height == source.Height)
                {
                    if (!source.PeekPixels().ReadPixels(info, (IntPtr)p, info.RowBytes)) throw new InvalidOperationException("pixel conversion failed");
                    return bytes;
                }
                using (var surface = SKSurface.Create(new SKImageInfo(info.Width, info.Height, SKColorType.Rgba8888, SKAlphaType.Premul)))
                using (var image = SKImage.FromBitmap(source))
                using (var shader = SKShader.CreateImage(image, o.Tile, o.Tile, SKMatrix.CreateScale((float)info.Width / source.Width, (float)info.Height / source.Height)))
                using (var paint = new SKPaint { Shader = shader, FilterQuality = o.Filter, BlendMode = SKBlendMode.Src })
                {
                    surface.Canvas.DrawRect(0, 0, info.Width, info.Height, paint);
                    if (!surface.ReadPixels(info, (IntPtr)p, info.RowBytes, 0, 0)) throw new InvalidOperationException("pixel conversion failed");
                }
            }
            return bytes;
        }

        static byte[] Compress(byte[] rgba, int w, int h, CompressionFormat kind, CompressionQuality quality, int block)
        {
            // BC1 keeps 1-bit alpha when the image has any transparency.
            if (kind == CompressionFormat.Bc1 && Enumerable.Range(0, rgba.Length / 4).Any(i => rgba[i * 4 + 3] < 255))
                kind = CompressionFormat.Bc1WithAlpha;
            var encoder = new BcEncoder(kind);
            encoder.OutputOptions.GenerateMipMaps = false;
            encoder.OutputOptions.Quality = quality;
            var result = encoder.EncodeToRawBytes(rgba, w, h, PixelFormat.Rgba32)[0];
            if (result.Length != ((w + 3) / 4) * ((h + 3) / 4) * block) throw new InvalidDataException("encoder returned " + result.Length + " bytes for " + w + "x" + h);
            return result;
        }

        // DDS file: magic, DDS_HEADER (124 bytes) with the 'DX10' pixel format, DDS_HEADER_DXT10, then the levels.
        static void WriteDds(Stream stream, int w, int h, int dxgi, int block, int alphaMode, List<byte[]> levels)
        {
            var bw = new BinaryWriter(stream);
            bool mips = levels.Count > 1;
            bw.Write(0x20534444u);                                   // "DDS "
            bw.Write(124);                                           // dwSize
            bw.Write(0x1 | 0x2 | 0x4 | 0x1000 | (mips ? 0x20000 : 0) | (block == 0 ? 0x8 : 0x80000)); // CAPS|HEIGHT|WIDTH|PIXELFORMAT|MIPMAPCOUNT|PITCH or LINEARSIZE
            bw.Write(h);
            bw.Write(w);
            bw.Write(block == 0 ? w * 4 : levels[0].Length);         // pitch or size of the top level
            bw.Write(0);                                             // depth
            bw.Write(levels.Count);                                  // mip map count
            for (int i = 0; i < 11; i++) bw.Write(0);                // reserved
            bw.Write(32); bw.Write(0x4); bw.Write(0x30315844u);      // DDS_PIXELFORMAT: size, FOURCC, "DX10"
            for (int i = 0; i < 5; i++) bw.Write(0);                 // bit count, masks
            bw.Write(0x1000 | (mips ? 0x8 | 0x400000 : 0));          // caps: TEXTURE|COMPLEX|MIPMAP
            for (int i = 0; i < 4; i++) bw.Write(0);                 // caps2..4, reserved
            bw.Write(dxgi);
            bw.Write(3);                                             // D3D10_RESOURCE_DIMENSION_TEXTURE2D
            bw.Write(0);                                             // misc flags
            bw.Write(1);                                             // array size
            bw.Write(alphaMode);                                     // 0 unknown, 1 straight, 2 premultiplied
            foreach (var level in levels) bw.Write(level);
            bw.Flush();
        }

        static int FloorPow2(int n) { int p = 1; while (p <= n / 2) p *= 2; return p; }
    }
}
