/*
 * Caches one built layer per factory delegate in a weak table keyed by the delegate itself, so an
 * entry goes away once its factory is collected. Each call maps the caller's viewport into world
 * space and runs the factory only when that rectangle differs from the cached one.
 */
using System;
using System.Runtime.CompilerServices;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Layers.AdaptiveLayer.Advanced
{
    [Element(TracingId = 37880u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        sealed class Last
        {
            public RectangleF Viewport;
            public object Layer;
        }

        static readonly ConditionalWeakTable<object, Last> lastLayers = new ConditionalWeakTable<object, Last>();

        /// <summary>
        /// The layer the factory builds for the caller's viewport in world space. The factory runs
        /// again only when that viewport changes; a missing factory gives the default layer.
        /// </summary>
        public static void ___<T>(CallerInfo Caller_In, Func<RectangleF, ILayer> Factory_In, out T Output_Out) where T : class, ILayer
        {
            if (Factory_In == null)
            {
                Output_Out = (T)_VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
                return;
            }
            // Mapping through the inverse of the caller's transformation undoes that
            // transformation; when it cannot be inverted, the bounds are used as they are.
            var viewport = Caller_In.Transformation.TryInvert(out var inverse)
                ? inverse.MapRect(Caller_In.ViewportBounds)
                : Caller_In.ViewportBounds;
            var rect = VL.Skia.Conversions.ToRectangleF(ref viewport);
            var last = lastLayers.GetOrCreateValue(Factory_In);
            if (last.Layer == null || last.Viewport != rect)
            {
                last.Viewport = rect;
                last.Layer = Factory_In(rect) ?? _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            }
            // The cast throws if the cached layer is not a T.
            Output_Out = (T)last.Layer;
        }
    }
}
