using System.Collections.Immutable;
using System.Runtime.CompilerServices;

using VL.Core;
using VL.Lib.Primitive;

using Stride.Core.Mathematics;
using SkiaSharp;
using static VL.Skia.SkiaExtensions;
namespace _VL_Skia_.Graphics.Skia.Internal
{
}
