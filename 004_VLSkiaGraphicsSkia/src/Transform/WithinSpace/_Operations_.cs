/*
 * Static node operations around a SetSpaceUpstream. Create_H makes a fresh instance, and Update_H
 * forwards the layer and sizing inputs to it, returning the same instance together with the layer
 * it produces.
 */
#pragma warning disable 105

#pragma warning restore 105

using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Reactive;
using VL.Core;
using VL.Core.CompilerServices;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Transform.WithinSpace
{
    [VL.Core.Element(TracingId=12152, DocumentId="TTuiw20kKkCQVOiomg84XZ", Name="_Operations_")]
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static void Create_H(VL.Core.NodeContext Node_Context, out VL.Skia.SetSpaceUpstream Output_Out)
        {
            // A new instance is made per node, so each node keeps its own upstream state across
            // updates.
            var upstream=new VL.Skia.SetSpaceUpstream();
            Output_Out=upstream;
        }
        public static void Update_H(VL.Skia.SetSpaceUpstream Input__this__In, VL.Skia.ILayer Input_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("ManualSize", false)] VL.Skia.Sizing Sizing_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("0", false)] float Width_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("2", false)] float Height_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("Center", false)] VL.Lib.Mathematics.RectangleAnchor Origin_In, out VL.Skia.SetSpaceUpstream Output__this__Out, out VL.Skia.ILayer Output_Out)
        {
            VL.Skia.ILayer layer;
            // The argument order differs from the parameter order: the out layer comes second,
            // before the sizing values.
            Input__this__In.Update(Input_In, out layer, Sizing_In, Width_In, Height_In, Origin_In);
            // The instance is passed through unchanged, so callers chain the same object.
            Output__this__Out=Input__this__In;
            Output_Out=layer;
        }
    }
}
