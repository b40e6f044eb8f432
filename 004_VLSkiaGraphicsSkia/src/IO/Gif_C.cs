/*
 * Holds a set of Skia images named frames, together with a spread of ints named frame times, as a
 * VL object. Create and CreateDefault both build an instance with a context marked not immutable
 * and a fresh identity, then fill the two fields. Split hands both fields back out. __With__ and
 * __WITH__ overwrite the fields on this same instance. The public Dispose has an empty body; the
 * interface Dispose runs it with this object's service registry made current.
 */
using System;
using System.Collections.Generic;
using System.Reactive;

/*
<Name>Gif_C</Name>
<Category>Graphics.Skia.IO</Category>
*/

namespace _VL_Skia_.Graphics.Skia.IO
{
    [Serializable]
    [VL.Core.Element(TracingId = 35577u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "PfBz3yoEPfnPSkH2CfSwdl", Name = "Gif_C")]
    public class Gif_C : VL.Core.VLObject, IDisposable
    {
        [VL.Core.Element(TracingId = 35581u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "VuKoDgK0uT0MZgizQnIlUs", Name = "Frames")]
        public VL.Lib.Collections.Spread<SkiaSharp.SKImage> Frames;

        [VL.Core.Element(TracingId = 35583u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "HlCIdMIzn5uOqnMXzPr3yj", Name = "Frame Times")]
        public VL.Lib.Collections.Spread<int> Frame_Times;

        [VL.Core.CompilerServices.CreateNew]
        public static Gif_C Create(VL.Core.NodeContext Node_Context, VL.Lib.Collections.Spread<SkiaSharp.SKImage> Frames_In, VL.Lib.Collections.Spread<int> Frame_Times_In)
        {
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new Gif_C(Node_Context, VL.Core.VLObject.NewIdentity());
            // __Create__ stores the two inputs and returns the same instance that was just
            // constructed.
            return instance.__Create__(Node_Context, Frames_In, Frame_Times_In);
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static Gif_C CreateDefault()
        {
            var instance = new Gif_C(VL.Core.NodeContext.Default.WithIsImmutable(false), VL.Core.VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        public Gif_C Split(
            out VL.Lib.Collections.Spread<SkiaSharp.SKImage> Frames_Out,
            out VL.Lib.Collections.Spread<int> Frame_Times_Out)
        {
            var input = this;
            // Split returns the receiver itself, not a copy, so the caller and this object keep
            // sharing the same spreads.
            var output = input;
            Frames_Out = input.Frames;
            Frame_Times_Out = input.Frame_Times;
            return output;
        }

        public Gif_C __Create__(VL.Core.NodeContext Node_Context, VL.Lib.Collections.Spread<SkiaSharp.SKImage> Frames_In, VL.Lib.Collections.Spread<int> Frame_Times_In)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The defaults are assigned first and then overwritten by the inputs, so the fields
            // end up holding exactly what the caller passed, including a null input.
            Frames = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<SkiaSharp.SKImage>();
            Frame_Times = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<int>();
            Frames = Frames_In;
            Frame_Times = Frame_Times_In;
            return this;
        }

        public Gif_C __CreateDefault__()
        {
            Frames = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<SkiaSharp.SKImage>();
            Frame_Times = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<int>();
            return this;
        }

        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            // The registry is made current only if none already is, and only for the duration of
            // the public Dispose call.
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public Gif_C(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        internal Gif_C(Gif_C other) : base(other)
        {
            // The other instance's spreads are copied by reference, so both objects point at the
            // same spread instances.
            Frames = other.Frames;
            Frame_Times = other.Frame_Times;
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // A key missing from values falls back to the current field. For example, a dictionary
            // holding only "Frames" replaces Frames and keeps Frame_Times.
            return __WITH__(
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<SkiaSharp.SKImage>>(values, "Frames", ref Frames),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<int>>(values, "Frame_Times", ref Frame_Times));
        }

        internal Gif_C __WITH__(VL.Lib.Collections.Spread<SkiaSharp.SKImage> Frames, VL.Lib.Collections.Spread<int> Frame_Times)
        {
            // Both fields are written onto this object, which is then returned, so the
            // with-operation changes the receiver rather than producing a new object.
            var result = this;
            this.Frames = Frames;
            this.Frame_Times = Frame_Times;
            return result;
        }
    }
}
