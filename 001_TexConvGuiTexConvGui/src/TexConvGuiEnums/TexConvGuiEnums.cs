// The option lists the program offers. Member names are the words texconv takes on its command
// line: a file type becomes the mask "*.<name>", an image filter follows -if, an addressing mode
// other than clamp becomes -<name>, and a format follows -f. The tables in EnumDictionary_R key
// every name by its value, so no two members of one enum share a value.
namespace TexConvGui.TexConvGuiEnums
{
    /// <summary>
    /// Image file types texconv reads, as file extensions.
    /// </summary>
    public enum SupportedInputFileTypes
    {
        png,
        jpg,
        jpeg,
        bmp,
        gif,
        tga,
        tif,
        tiff,
        hdr,
        dds,
        ppm,
        pfm,
        wdp,
        hdp,
        jxr,
        webp,
    }

    /// <summary>
    /// Output formats texconv writes, with their DXGI_FORMAT numbers. The program tests the
    /// numbers: 70 to 78 are the BC1 to BC3 formats, 97 to 99 the BC7 formats.
    /// </summary>
    public enum DXGI_FORMAT
    {
        R32G32B32A32_FLOAT = 2,
        R32G32B32A32_UINT = 3,
        R32G32B32A32_SINT = 4,
        R32G32B32_FLOAT = 6,
        R32G32B32_UINT = 7,
        R32G32B32_SINT = 8,
        R16G16B16A16_FLOAT = 10,
        R16G16B16A16_UNORM = 11,
        R16G16B16A16_UINT = 12,
        R16G16B16A16_SNORM = 13,
        R16G16B16A16_SINT = 14,
        R32G32_FLOAT = 16,
        R32G32_UINT = 17,
        R32G32_SINT = 18,
        R10G10B10A2_UNORM = 24,
        R10G10B10A2_UINT = 25,
        R11G11B10_FLOAT = 26,
        R8G8B8A8_UNORM = 28,
        R8G8B8A8_UNORM_SRGB = 29,
        R8G8B8A8_UINT = 30,
        R8G8B8A8_SNORM = 31,
        R8G8B8A8_SINT = 32,
        R16G16_FLOAT = 34,
        R16G16_UNORM = 35,
        R16G16_UINT = 36,
        R16G16_SNORM = 37,
        R16G16_SINT = 38,
        R32_FLOAT = 41,
        R32_UINT = 42,
        R32_SINT = 43,
        R8G8_UNORM = 49,
        R8G8_UINT = 50,
        R8G8_SNORM = 51,
        R8G8_SINT = 52,
        R16_FLOAT = 54,
        R16_UNORM = 56,
        R16_UINT = 57,
        R16_SNORM = 58,
        R16_SINT = 59,
        R8_UNORM = 61,
        R8_UINT = 62,
        R8_SNORM = 63,
        R8_SINT = 64,
        A8_UNORM = 65,
        R9G9B9E5_SHAREDEXP = 67,
        R8G8_B8G8_UNORM = 68,
        G8R8_G8B8_UNORM = 69,
        BC1_UNORM = 71,
        BC1_UNORM_SRGB = 72,
        BC2_UNORM = 74,
        BC2_UNORM_SRGB = 75,
        BC3_UNORM = 77,
        BC3_UNORM_SRGB = 78,
        BC4_UNORM = 80,
        BC4_SNORM = 81,
        BC5_UNORM = 83,
        BC5_SNORM = 84,
        B5G6R5_UNORM = 85,
        B5G5R5A1_UNORM = 86,
        B8G8R8A8_UNORM = 87,
        B8G8R8X8_UNORM = 88,
        R10G10B10_XR_BIAS_A2_UNORM = 89,
        B8G8R8A8_UNORM_SRGB = 91,
        B8G8R8X8_UNORM_SRGB = 93,
        BC6H_UF16 = 95,
        BC6H_SF16 = 96,
        BC7_UNORM = 98,
        BC7_UNORM_SRGB = 99,
        AYUV = 100,
        Y410 = 101,
        Y416 = 102,
        YUY2 = 107,
        Y210 = 108,
        Y216 = 109,
        B4G4R4A4_UNORM = 115,
    }

    /// <summary>
    /// Resize filters for -if. DITHER adds 4x4 ordered dithering, DITHER_DIFFUSION error
    /// diffusion dithering.
    /// </summary>
    public enum ImageFilter
    {
        POINT,
        LINEAR,
        CUBIC,
        FANT,
        BOX,
        TRIANGLE,
        POINT_DITHER,
        LINEAR_DITHER,
        CUBIC_DITHER,
        FANT_DITHER,
        BOX_DITHER,
        TRIANGLE_DITHER,
        POINT_DITHER_DIFFUSION,
        LINEAR_DITHER_DIFFUSION,
        CUBIC_DITHER_DIFFUSION,
        FANT_DITHER_DIFFUSION,
        BOX_DITHER_DIFFUSION,
        TRIANGLE_DITHER_DIFFUSION,
    }

    /// <summary>
    /// Addressing mode for filtering: clamp is texconv's default and gets no switch, the others
    /// become -wrap or -mirror.
    /// </summary>
    public enum TextureAddressingMode
    {
        clamp,
        wrap,
        mirror,
    }
}
