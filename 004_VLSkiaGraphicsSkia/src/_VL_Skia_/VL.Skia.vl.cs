/*
 * Image-player helpers for a patch-based graphics library. Playhead2 keeps a playback time and a
 * frame clock: SetTime seeks, SetClock swaps the clock, and Step advances the time each frame,
 * then clamps or loops it. ToFrameId turns a positive time into a frame index by multiplying it by
 * a frame rate. PreloadIds lists the frame indices around a current frame so they can be loaded
 * ahead. Each Playhead2 setter either changes the instance or returns a changed copy, depending on
 * whether the node context is immutable, so callers must always keep the returned instance.
 */
#pragma warning disable 1591

namespace _VL_Skia_ {
namespace Video {
namespace ImagePlayer_Skia {
    using System;
    using System.Linq;
    using System.Reactive;
    using System.Reactive.Linq;
    using System.Reactive.Subjects;
    using System.Reactive.Threading;
    using System.Reactive.Threading.Tasks;
    using System.Collections.Immutable;
    using SkiaSharp;
    using Stride.Core.Mathematics;
    
    
    /// <summary>
    /// Holds the playhead state, which is the current time in seconds-like units and the clock that
    /// supplies per-frame time deltas; state changes go through methods that respect the context's
    /// immutability flag.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=29459u, DocumentId="TTuiw20kKkCQVOiomg84XZ", PersistentId="E7s1NLm0IdIPeWmePat32R", Name="Playhead2_E7s1NLm0IdIPeWmePat32R")]
    [System.SerializableAttribute()]
    public class Playhead2_E7s1NLm0IdIPeWmePat32R : VL.Core.VLObject, System.IDisposable {
        /// <summary>
        /// Current playhead position; starts at 0.0 in both creation paths and is the only value
        /// that Step and SetTime write.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=29461u, DocumentId="TTuiw20kKkCQVOiomg84XZ", PersistentId="GhTdGmo8W15Nxm5DGtOkwm", Name="Time")]
        public double Time;
        
        /// <summary>
        /// Frame clock whose TimeDifference drives Step while playing; set at creation, by
        /// SetClock, by the copy constructor or by __WITH__.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=29520u, DocumentId="TTuiw20kKkCQVOiomg84XZ", PersistentId="IJ45pHngdCNN0OBjAinb1w", Name="__slot_IJ45pHngdCNN0OBjAinb1w")]
        public VL.Lib.Animation.IFrameClock __slot_IJ45pHngdCNN0OBjAinb1w;
        
        /// <summary>
        /// Static value that Step compares with the loop length; when the distance from loop start
        /// to loop end equals it, looping yields the loop start instead of the wrapped time.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=29509u, DocumentId="TTuiw20kKkCQVOiomg84XZ", PersistentId="AdXVizACT3hLSEimsSU8Y2", Name="__slot_AdXVizACT3hLSEimsSU8Y2")]
        public static float __slot_AdXVizACT3hLSEimsSU8Y2;
        
        /// <summary>
        /// Builds a fresh identity, then runs __Create__ so the instance starts at time zero with
        /// the given clock.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static Playhead2_E7s1NLm0IdIPeWmePat32R Create(VL.Core.NodeContext Node_Context, VL.Lib.Animation.IFrameClock Clock_In) {
            var @__instance__ = new Playhead2_E7s1NLm0IdIPeWmePat32R(Node_Context, VL.Core.VLObject.NewIdentity());
            return @__instance__.__Create__(Node_Context, Clock_In);
        }
        
        /// <summary>
        /// Same as Create, but with the default node context and a default frame clock.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static Playhead2_E7s1NLm0IdIPeWmePat32R CreateDefault() {
            var @__instance__ = new Playhead2_E7s1NLm0IdIPeWmePat32R(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
            return @__instance__.__CreateDefault__();
        }
        
        /// <summary>
        /// Seeks the playhead; when Seek_In is false the current time is kept, so calling this
        /// every frame with Seek_In false changes nothing.
        /// </summary>
        public Playhead2_E7s1NLm0IdIPeWmePat32R SetTime(float Seek_Time_In, bool Seek_In) {
            var @__time_in = this.Time;
            double @__seek_time_in = Seek_Time_In;
            if (!Seek_In) {
                @__seek_time_in = @__time_in;
            }
            var @__target = this;
            // In an immutable context a new copy is returned only if the time really changes;
            // otherwise the same instance comes back. In a mutable context the field is
            // overwritten in place.
            if (this.__GetContext__().IsImmutable)
            {
                Playhead2_E7s1NLm0IdIPeWmePat32R @__result;
                if ((@__seek_time_in == Time))
                {
                    @__result = @__target;
                }
                else
                {
                    @__result = new _VL_Skia_.Video.ImagePlayer_Skia.Playhead2_E7s1NLm0IdIPeWmePat32R(this);
                    @__result.Time = @__seek_time_in;
                }
                @__target = @__result;
            }
            else
            {
                Time = @__seek_time_in;
            }
            return @__target;
        }
        
        /// <summary>
        /// Advances the time by Speed_In times the clock delta when playing, adds Adjust_Time_In,
        /// then limits the result to the loop range. The float Position_Out mirrors the stored
        /// double time.
        /// </summary>
        public Playhead2_E7s1NLm0IdIPeWmePat32R Step(bool Play_In, bool Loop_In, float Loop_Start_In, float Loop_End_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] float Speed_In, double Adjust_Time_In, out float Position_Out) {
            var @__time_in = this.Time;
            var @__Clock = this.__slot_IJ45pHngdCNN0OBjAinb1w;
            double @__speed_in = Speed_In;
            double @__local_23;
            // Paused playback keeps the time, but Adjust_Time_In is still added below, so manual
            // nudges also work while paused.
            if (Play_In)
            {
                var @__local_09 = @__Clock.TimeDifference;
                var @__local_21 = @__speed_in * @__local_09;
                @__local_23 = (@__time_in + @__local_21);
            }
            else
            {
                @__local_23 = @__time_in;
            }
            // Example: time 2.0, speed 1, delta 0.016, adjust 0 gives 2.016 before range handling.
            var @__local_24 = (@__local_23 + Adjust_Time_In);
            var @__local_36 = (Loop_In == false);
            double @__local_motion_start_time = Loop_Start_In;
            double @__local_motion_end_time = Loop_End_In;
            double @__local_42;
            // Without looping, the time is clamped into the loop start and end, so playback stops
            // at the edges instead of running past them.
            if (@__local_36)
            {
                double @__out_vvv = default (double);
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<double, __AdaptiveImplementations__TTuiw20kKkCQVOiomg84XZ>(@__local_24, @__local_motion_start_time, @__local_motion_end_time, out @__out_vvv);
                @__local_42 = @__out_vvv;
            }
            else
            {
                @__local_42 = @__local_24;
            }
            double @__local_43 = Loop_Start_In;
            double @__local_44 = Loop_End_In;
            double @__local_45 = Loop_Start_In;
            float @__local_79;
            double @__local_80 = default (double);
            float @__local_81 = default (float);
            double @__local_70;
            // With looping, the unclamped time is wrapped into the loop range so that playback
            // starts over.
            if (Loop_In)
            {
                @__local_79 = Playhead2_E7s1NLm0IdIPeWmePat32R.__slot_AdXVizACT3hLSEimsSU8Y2;
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Wrap<double, __AdaptiveImplementations__TTuiw20kKkCQVOiomg84XZ>(@__local_42, @__local_43, @__local_44, ref @__local_80);
                // Loop length is measured in float, and Switch_Boolean picks the loop start when
                // it matches the static slot value; otherwise the wrapped time is used.
                _CoreLibBasics_.Math.Generic.Advanced._Operations_.Distance<float, __AdaptiveImplementations__TTuiw20kKkCQVOiomg84XZ>(Loop_Start_In, Loop_End_In, ref @__local_81);
                double @__out_sss = default (double);
                _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<double>((@__local_81 == @__local_79), @__local_80, @__local_45, out @__out_sss);
                @__local_70 = @__out_sss;
            }
            else
            {
                @__local_70 = @__local_42;
            }
            // The double result is narrowed to float only for the output pin; the stored Time
            // keeps full precision.
            var @__local_86 = VL.Lib.Primitive.IntegerConversions.ToFloat32(@__local_70);
            Position_Out = @__local_86;
            var @__target = this;
            // Same copy-or-mutate rule as SetTime: compare against the current Time and clone only
            // on change in immutable contexts.
            if (this.__GetContext__().IsImmutable)
            {
                Playhead2_E7s1NLm0IdIPeWmePat32R @__result;
                if ((@__local_70 == Time))
                {
                    @__result = @__target;
                }
                else
                {
                    @__result = new _VL_Skia_.Video.ImagePlayer_Skia.Playhead2_E7s1NLm0IdIPeWmePat32R(this);
                    @__result.Time = @__local_70;
                }
                @__target = @__result;
            }
            else
            {
                Time = @__local_70;
            }
            return @__target;
        }
        
        /// <summary>
        /// Replaces the frame clock, comparing by reference; an unchanged clock in an immutable
        /// context returns this instance.
        /// </summary>
        public Playhead2_E7s1NLm0IdIPeWmePat32R SetClock(VL.Lib.Animation.IFrameClock New_Clock_In) {
            var @__target = this;
            if (this.__GetContext__().IsImmutable)
            {
                Playhead2_E7s1NLm0IdIPeWmePat32R @__result;
                if ((New_Clock_In == __slot_IJ45pHngdCNN0OBjAinb1w))
                {
                    @__result = @__target;
                }
                else
                {
                    @__result = new _VL_Skia_.Video.ImagePlayer_Skia.Playhead2_E7s1NLm0IdIPeWmePat32R(this);
                    @__result.__slot_IJ45pHngdCNN0OBjAinb1w = New_Clock_In;
                }
                @__target = @__result;
            }
            else
            {
                __slot_IJ45pHngdCNN0OBjAinb1w = New_Clock_In;
            }
            return @__target;
        }
        
        /// <summary>
        /// Initializer that Create runs after construction; it resets the time to zero and stores
        /// the given clock.
        /// </summary>
        public Playhead2_E7s1NLm0IdIPeWmePat32R __Create__(VL.Core.NodeContext Node_Context, VL.Lib.Animation.IFrameClock Clock_In) {
            // Throws before a stack overflow if creation recurses too deeply.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var @__target = this;
            Time = 0.0D;
            __slot_IJ45pHngdCNN0OBjAinb1w = Clock_In;
            return @__target;
        }
        
        /// <summary>
        /// Like __Create__, but builds its own default clock instead of taking one.
        /// </summary>
        public Playhead2_E7s1NLm0IdIPeWmePat32R __CreateDefault__() {
            var @__target = this;
            Time = 0.0D;
            __slot_IJ45pHngdCNN0OBjAinb1w = _CoreLibBasics_.Animation.IFrameClock.Advanced._Operations_.CreateDefault();
            return @__target;
        }
        
        /// <summary>
        /// Holds no disposable resources, so there is nothing to release.
        /// </summary>
        public void Dispose() {
        }
        
        /// <summary>
        /// Explicit interface call that makes the object's service registry current, if none is,
        /// before delegating to Dispose.
        /// </summary>
        void System.IDisposable.Dispose() {
            using (var scope = __GetServiceRegistry__().MakeCurrentIfNone()) {
                Dispose();
            }
        }
        
        public Playhead2_E7s1NLm0IdIPeWmePat32R(VL.Core.NodeContext __context__, uint __identity__) : 
                base(__context__, __identity__) {
        }
        
        /// <summary>
        /// Copy constructor used by the immutable paths; it copies both the time and the clock
        /// reference, so the clone shares the same clock object.
        /// </summary>
        internal Playhead2_E7s1NLm0IdIPeWmePat32R(Playhead2_E7s1NLm0IdIPeWmePat32R other) : 
                base(other) {
            Time = other.Time;
            __slot_IJ45pHngdCNN0OBjAinb1w = other.__slot_IJ45pHngdCNN0OBjAinb1w;
        }
        
        /// <summary>
        /// Generic update by field name; each missing key falls back to the current field value
        /// before __WITH__ applies both.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) {
            return this.__WITH__(VL.Core.CompilationHelper.GetValueOrExisting<double>(values, "Time", ref this.Time), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Animation.IFrameClock>(values, "__slot_IJ45pHngdCNN0OBjAinb1w", ref this.__slot_IJ45pHngdCNN0OBjAinb1w));
        }
        
        /// <summary>
        /// Applies both fields at once with the same copy-or-mutate rule as the single setters.
        /// </summary>
        internal Playhead2_E7s1NLm0IdIPeWmePat32R __WITH__(double Time, VL.Lib.Animation.IFrameClock __slot_IJ45pHngdCNN0OBjAinb1w) {
            var @__target = this;
            if (this.__GetContext__().IsImmutable)
            {
                Playhead2_E7s1NLm0IdIPeWmePat32R @__result;
                // Only when both the time and the clock reference are unchanged does the original
                // instance come back in an immutable context.
                if (((Time == this.Time) 
                            && (__slot_IJ45pHngdCNN0OBjAinb1w == this.__slot_IJ45pHngdCNN0OBjAinb1w)))
                {
                    @__result = @__target;
                }
                else
                {
                    @__result = new _VL_Skia_.Video.ImagePlayer_Skia.Playhead2_E7s1NLm0IdIPeWmePat32R(this);
                    @__result.Time = Time;
                    @__result.__slot_IJ45pHngdCNN0OBjAinb1w = __slot_IJ45pHngdCNN0OBjAinb1w;
                }
                @__target = @__result;
            }
            else
            {
                this.Time = Time;
                this.__slot_IJ45pHngdCNN0OBjAinb1w = __slot_IJ45pHngdCNN0OBjAinb1w;
            }
            return @__target;
        }
    }
    
    [VL.Core.ElementAttribute(TracingId=12152u, DocumentId="TTuiw20kKkCQVOiomg84XZ", Name="_Operations_")]
    public static class _Operations_ {
        /// <summary>
        /// Fallback frame index returned by ToFrameId for non-positive input; the static
        /// constructor sets it to -1.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=29418u, DocumentId="TTuiw20kKkCQVOiomg84XZ", PersistentId="MHHwr5x74z9P39joB06sAC", Name="__slot_MHHwr5x74z9P39joB06sAC")]
        public static int __slot_MHHwr5x74z9P39joB06sAC;
        
        /// <summary>
        /// Converts a time to a frame index through adaptive numeric operations, so it works for
        /// any T that supplies default, greater-than, multiply and int conversion.
        /// </summary>
        public static void ToFrameId<T, AdM>(T Input_In, T FPS_In, out int Result_Out) where AdM : struct, _CoreLibBasics_.System.Conversion.Adaptive.IAdaptiveToInt32<T> , _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T> , _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreaterThan<T> , _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<T> {
            var @__local_multiplicity_impl = new AdM();
            var @__local_NoMatchResult = _VL_Skia_.Video.ImagePlayer_Skia._Operations_.__slot_MHHwr5x74z9P39joB06sAC;
            T @__local_create_default;
            @__local_multiplicity_impl.CreateDefault(out @__local_create_default);
            bool @__local_gt;
            // The default of T is the comparison baseline; only input strictly greater than it
            // gets converted, so zero and negative times give the fallback.
            @__local_multiplicity_impl.OperatorGreaterThan(Input_In, @__local_create_default, out @__local_gt);
            int @__local_convert;
            if (@__local_gt)
            {
                T @__local_01_output = default (T);
                // Example: input 2.5 with FPS 30 gives a product of 75, which is then converted to
                // the int 75.
                @__local_multiplicity_impl.OperatorMulitply(Input_In, FPS_In, out @__local_01_output);
                int @__local_02_output = default (int);
                @__local_multiplicity_impl.ToInt32(@__local_01_output, out @__local_02_output);
                @__local_convert = @__local_02_output;
            }
            else
            {
                // Non-positive input, including exactly the default value, maps to the fallback
                // index instead of a computed frame.
                @__local_convert = @__local_NoMatchResult;
            }
            Result_Out = @__local_convert;
        }
        
        static _Operations_() {
            __slot_MHHwr5x74z9P39joB06sAC = -1;
        }
    }
}
}
}

namespace _VL_Skia_ {
namespace Video {
namespace ImagePlayer_FrameBased_Skia {
    using System;
    using System.Linq;
    using System.Reactive;
    using System.Reactive.Linq;
    using System.Reactive.Subjects;
    using System.Reactive.Threading;
    using System.Reactive.Threading.Tasks;
    using System.Collections.Immutable;
    using System.Collections.Generic;
    using SkiaSharp;
    
    
    /// <summary>
    /// Frame-based helper for choosing which frames to keep loaded around the current one.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=12152u, DocumentId="TTuiw20kKkCQVOiomg84XZ", Name="_Operations_")]
    public static class _Operations_ {
        /// <summary>
        /// Returns Preload_Count_In indices behind the input frame, then the same number ahead,
        /// each wrapped into the Minimum to Maximum range. Example: input 5, count 2, both steps 1,
        /// range 0 to 10 gives 4, 3, 6, 7.
        /// </summary>
        public static void PreloadIds(int Input_In, int Preload_Count_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] int Frame_Step_Descending_In, int Minimum_In, int Maximum_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] int Frame_Step_Ascending_In, out System.Collections.Generic.IEnumerable<int> Output_Out) {
            var @__local_my_descending_01_output = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<int>();
            var @__local_my_ascending_02_output = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<int>();
            var @__local_builder_03_output = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<int>(@__local_my_descending_01_output, 16);
            VL.Lib.Collections.Spread<int> @__local_04_output;
            VL.Lib.Collections.Spread<int> @__local_06_output;
            IEnumerable<int> @__local_07_output;
            IEnumerable<int> @__local_08_output;
            int @__local_09_index;
            int @__local_10_output;
            int @__local_11_output = default (int);
            try {
                // A count of zero or less skips both loops and yields an empty sequence.
                for (@__local_09_index = 0; (@__local_09_index < Preload_Count_In); @__local_09_index++)
                {
                    // The offset uses index plus one, so the current frame itself is never
                    // included; the steps scale the distance, so a step of 2 takes every second
                    // frame.
                    @__local_10_output = (VL.Lib.Primitive.Integer32Extensions.Inc(@__local_09_index) * Frame_Step_Descending_In);
                    // Wrapping keeps indices near the range edges inside it, so preloading near
                    // the first frame reaches into the last frames.
                    _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Wrap<int, __AdaptiveImplementations__TTuiw20kKkCQVOiomg84XZ>((Input_In - @__local_10_output), Minimum_In, Maximum_In, ref @__local_11_output);
                    @__local_builder_03_output.Add(@__local_11_output);
                }
            }
            finally
            {
                // Commit sits in finally, so the builder is finished even if a wrap call throws.
                @__local_04_output = @__local_builder_03_output.Commit();
            }
            var @__local_builder_05_output = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<int>(@__local_my_ascending_02_output, 16);
            int @__local_12_output;
            int @__local_13_output;
            int @__local_14_output = default (int);
            try {
                for (@__local_12_output = 0; (@__local_12_output < Preload_Count_In); @__local_12_output++)
                {
                    // Mirrors the descending loop with addition and its own step, so the lookahead
                    // and lookbehind can differ.
                    @__local_13_output = (VL.Lib.Primitive.Integer32Extensions.Inc(@__local_12_output) * Frame_Step_Ascending_In);
                    _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Wrap<int, __AdaptiveImplementations__TTuiw20kKkCQVOiomg84XZ>((Input_In + @__local_13_output), Minimum_In, Maximum_In, ref @__local_14_output);
                    @__local_builder_05_output.Add(@__local_14_output);
                }
            }
            finally
            {
                @__local_06_output = @__local_builder_05_output.Commit();
            }
            @__local_07_output = @__local_06_output;
            // Descending indices come first, nearest frame first, followed by the ascending ones;
            // duplicates are kept when the wrapped ranges overlap.
            _VL_Collections_.Collections.Sequence._Operations_.Concat<int>(@__local_04_output, @__local_07_output, out @__local_08_output);
            Output_Out = @__local_08_output;
        }
    }
}
}
}

#pragma warning restore 1591
