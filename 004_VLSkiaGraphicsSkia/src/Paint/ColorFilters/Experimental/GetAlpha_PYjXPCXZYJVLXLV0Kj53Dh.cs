using System;
using System.Collections.Generic;
using SkiaSharp;
using VL.Core;
using VL.Core.CompilerServices;

namespace _VL_Skia_.Graphics.Skia.Paint.ColorFilters.Experimental
{
    /// <summary>
    /// A colour filter that turns each pixel's alpha into a grey of that brightness (opaque where
    /// the pixel was opaque), for using a layer's coverage as a mask.
    /// </summary>
    [Element(TracingId = 16880u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "PYjXPCXZYJVLXLV0Kj53Dh", Name = "GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh")]
    public class GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh : VLObject, IDisposable
    {
        public SKColorFilter Filter;

        [CreateNew]
        public static GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh Create(NodeContext Node_Context)
        {
            return new GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh(Node_Context, NewIdentity());
        }

        [CreateDefault]
        public static GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh CreateDefault()
        {
            return new GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh(NodeContext.Default, NewIdentity());
        }

        public GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh Update(out SKColorFilter Output_Out)
        {
            // Made once; the filter has no inputs.
            if (Filter == null)
                Filter = SKColorFilter.CreateColorMatrix(new float[]
                {
                    0, 0, 0, 1, 0,
                    0, 0, 0, 1, 0,
                    0, 0, 0, 1, 0,
                    0, 0, 0, 1, 0,
                });
            Output_Out = Filter;
            return this;
        }

        public void Dispose()
        {
        }

        public GetAlpha_PYjXPCXZYJVLXLV0Kj53Dh(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
