/*
 * Static node operations that wrap the life of a HackRendering<TState, T>, where T must be a
 * reference type. Create constructs the instance, and Update forwards the create function, the
 * render function, the input layer and the enabled flag to the instance, giving back both the
 * instance and the layer it outputs. Dispose disposes the instance and still returns it.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using Stride.Core.Mathematics;
using SkiaSharp;
using System.Windows.Forms;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Layers.HackRenderPaint.HackRenderingInternal.Experimental.Internal
{
    [Element(TracingId = 12152u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", Name = "_Operations_")]
    public static class _Operations_
    {
        [CreateNew]
        public static void Create<TState, T>(VL.Core.NodeContext Node_Context, out HackRendering<TState, T> Output_Out) where T : class
        {
            var _Experimental_Paint_Hack_Layer_Hack_Layer = new HackRendering<TState, T>();
            Output_Out = _Experimental_Paint_Hack_Layer_Hack_Layer;
        }

        /// <summary>
        /// Returns the same disposed instance, so later nodes receive that object and not a new
        /// one.
        /// </summary>
        public static void Dispose<TState, T>(HackRendering<TState, T> Input_In, out HackRendering<TState, T> Output_Out) where T : class
        {
            Input_In.Dispose();
            Output_Out = Input_In;
        }

        /// <summary>
        /// Enabled defaults to true when serialized. It is passed last to the instance Update,
        /// while the parameter order here differs.
        /// </summary>
        public static void Update<TState, T>(HackRendering<TState, T> Input__this__In, System.Func<TState> Create_In, Func<TState, T, System.Tuple<TState, T>> Render_Paint_Hack_In, VL.Skia.ILayer Input_In, [SerializedDefaultValue("True", false)]bool Enabled_In, out HackRendering<TState, T> Output__this__Out, out VL.Skia.ILayer Output_Out) where T : class
        {
            VL.Skia.ILayer _Experimental_Paint_Hack_Layer_Layer;
            Input__this__In.Update(Create_In, Render_Paint_Hack_In, Input_In, out _Experimental_Paint_Hack_Layer_Layer, Enabled_In);
            Output__this__Out = Input__this__In;
            Output_Out = _Experimental_Paint_Hack_Layer_Layer;
        }
    }
}
