/*
 * Delays a stream of values by a time span measured on a clock. Each Update can stamp the incoming
 * value with the clock's current seconds and queue it. It then removes queued entries older than
 * now minus Duration and outputs the value held in Prev. The clock slot, the FIFO queue and Prev
 * carry state between calls, and Update reads them without null checks, so Create or CreateDefault
 * must run first. In an immutable context, Update, SetClock and __WITH__ return a copy when state
 * changes instead of writing the fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Lib.Animation;

namespace _VL_Animation_.Animation
{
    [Serializable]
    [VL.Core.Element(TracingId = 52301u, Name = "Delay_IdvSxYASvkgOhJLGiNGDdg", PersistentId = "IdvSxYASvkgOhJLGiNGDdg", DocumentId = "U2O4IiXgnrTMwv9Zd92a14")]
    public class Delay_IdvSxYASvkgOhJLGiNGDdg<T, T3> : VLObject, IDisposable where T3 : VL.Lib.Animation.IClock
    {
        /// <summary>
        /// Clock read once per Update; that single Time.Seconds reading stamps inserted values and
        /// sets the expiry horizon.
        /// </summary>
        [VL.Core.Element(TracingId = 52383u, Name = "__slot_SKALYzeZFhEOZQCfpYDhrz", PersistentId = "SKALYzeZFhEOZQCfpYDhrz", DocumentId = "U2O4IiXgnrTMwv9Zd92a14")]
        public VL.Lib.Animation.IClock __slot_SKALYzeZFhEOZQCfpYDhrz;

        /// <summary>
        /// Pairs of timestamp in seconds and value, kept in insertion order; the expiry loop treats
        /// the front as the earliest entry and stops at the first one that has not expired.
        /// </summary>
        [VL.Core.Element(TracingId = 52311u, Name = "FIFO", PersistentId = "Lz7Asho6xQOOQ1cOT7dfp6", DocumentId = "U2O4IiXgnrTMwv9Zd92a14")]
        public System.Collections.Generic.Queue<System.Collections.Generic.KeyValuePair<double, T>> FIFO;

        /// <summary>
        /// Pair picked by the last expiry pass, or the reset pair; its Value is the output, so
        /// while nothing expires the output repeats the previous value, starting from a default
        /// made through AdM.
        /// </summary>
        [VL.Core.Element(TracingId = 52372u, Name = "Prev", PersistentId = "TSv8aqrpv9dN4arWanhJUR", DocumentId = "U2O4IiXgnrTMwv9Zd92a14")]
        public System.Collections.Generic.KeyValuePair<double, T> Prev;

        /// <summary>
        /// Builds an instance bound to the given context and identity, then fills its state through
        /// __Create__.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static Delay_IdvSxYASvkgOhJLGiNGDdg<T, T3> Create<AdM>(VL.Core.NodeContext Node_Context, T3 Clock_In) where AdM : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<double>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            var instance = new Delay_IdvSxYASvkgOhJLGiNGDdg<T, T3>(Node_Context, NewIdentity());
            return instance.__Create__<AdM>(Node_Context, Clock_In);
        }
        [VL.Core.CompilerServices.CreateDefault]
        public static Delay_IdvSxYASvkgOhJLGiNGDdg<T, T3> CreateDefault<AdM>() where AdM : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<double>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            var instance = new Delay_IdvSxYASvkgOhJLGiNGDdg<T, T3>(NodeContext.Default, NewIdentity());
            return instance.__CreateDefault__<AdM>();
        }
        /// <summary>
        /// Duration_In is in seconds, the same unit as the clock reading, and its serialized
        /// default is 1.
        /// </summary>
        public Delay_IdvSxYASvkgOhJLGiNGDdg<T, T3> Update(T Value_In, bool Insert_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] float Duration_In, T Reset_Value_In, bool Reset_In, out T Output_Out, out int Count_Out)
        {
            var __queue__ = this.FIFO;
            var __clock__ = this.__slot_SKALYzeZFhEOZQCfpYDhrz;
            var __prev__ = this.Prev;
            var now = __clock__.Time.Seconds;
            System.Collections.Generic.Queue<System.Collections.Generic.KeyValuePair<double, T>> __queue1__;
            // Insertion runs before the reset branch, so a value inserted in the same call as a
            // reset is cleared again.
            if (Insert_In)
            {
                var __pair__ = new System.Collections.Generic.KeyValuePair<double, T>(now, Value_In);
                __queue__.Enqueue(__pair__);
                __queue1__ = __queue__;
            }
            else
            {
                __queue1__ = __queue__;
            }
            System.Collections.Generic.Queue<System.Collections.Generic.KeyValuePair<double, T>> __queue2__;
            System.Collections.Generic.KeyValuePair<double, T> __prev1__;
            // Reset empties the queue and seeds it with the reset value stamped now, also making
            // that pair Prev, so the reset value is output immediately.
            if (Reset_In)
            {
                __queue1__.Clear();
                var __pair1__ = new System.Collections.Generic.KeyValuePair<double, T>(now, Reset_Value_In);
                __queue1__.Enqueue(__pair1__);
                __queue2__ = __queue1__;
                __prev1__ = __pair1__;
            }
            else
            {
                __queue2__ = __queue1__;
                __prev1__ = __prev__;
            }
            // Taken after insert and reset but before expiry, so Count_Out reports the size before
            // old entries are removed; it also bounds the loop so Peek never meets an empty queue,
            // because each pass removes at most one entry and a pass that keeps its entry ends the
            // loop.
            var count = __queue2__.Count;
            var duration = Duration_In;
            // For example, now = 10 and Duration = 1 give a horizon of 9; an entry at 8.5 is
            // dequeued and an entry at 9.2 is kept and ends the loop.
            var timeHorizon = now - duration;
            var __queue3__ = __queue2__;
            var __prev2__ = __prev1__;
            for (var l = 0; l < count; l++)
            {
                var __pair2__ = __queue3__.Peek();
                var __time__ = __pair2__.Key;
                // An entry stamped exactly at the horizon counts as current: it stays queued and
                // ends the loop.
                var __condition__ = __time__ >= timeHorizon;
                System.Collections.Generic.Queue<System.Collections.Generic.KeyValuePair<double, T>> __queue4__;
                if (!__condition__)
                {
                    __queue3__.Dequeue();
                    __queue4__ = __queue3__;
                }
                else
                {
                    __queue4__ = __queue3__;
                }
                // Chooses between the held Prev and the peeked pair by time <= horizon, a test
                // that, unlike the dequeue test, includes the boundary; the result carries into
                // the next pass and finally into Output_Out.
                _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<System.Collections.Generic.KeyValuePair<double, T>>(__time__ <= timeHorizon, __prev2__, __pair2__, out var __prev3__);
                __queue3__ = __queue4__;
                __prev2__ = __prev3__;
                if (__condition__)
                    break;
            }
            var __prev4__ = __prev2__;
            var __temp__ = __prev4__.Value;
            Output_Out = __temp__;
            Count_Out = count;
            var __this__ = this;
            // Every queue variable refers to this.FIFO, which is mutated in place, so the
            // reference test passes and a copy is made only when Prev changed; that copy shares
            // the same queue object.
            if (this.__GetContext__().IsImmutable)
            {
                var __output__ = !(global::System.Object.ReferenceEquals(__queue3__, this.FIFO) && EqualityComparer<System.Collections.Generic.KeyValuePair<double, T>>.Default.Equals(__prev2__, this.Prev)) ? new Delay_IdvSxYASvkgOhJLGiNGDdg<T, T3>(this) { FIFO = __queue3__ , Prev = __prev2__ } : __this__;
                __this__ = __output__;
            }
            else
            {
                this.FIFO = __queue3__;
                this.Prev = __prev2__;
            }
            return __this__;
        }


        /// <summary>
        /// The new clock is cast to IClock and stored; in an immutable context the same instance
        /// comes back when the reference is unchanged, otherwise a copy holding the new clock.
        /// </summary>
        public Delay_IdvSxYASvkgOhJLGiNGDdg<T, T3> SetClock<T2>(T2 New_Clock_In) where T2 : VL.Lib.Animation.IClock
        {
            var __this__ = this;
            if (this.__GetContext__().IsImmutable)
            {
                var __output__ = ReferenceEquals(New_Clock_In, this.__slot_SKALYzeZFhEOZQCfpYDhrz) ? __this__ : new Delay_IdvSxYASvkgOhJLGiNGDdg<T, T3>(this) { __slot_SKALYzeZFhEOZQCfpYDhrz = (VL.Lib.Animation.IClock)New_Clock_In };
                __this__ = __output__;
            }
            else
            {
                __slot_SKALYzeZFhEOZQCfpYDhrz = (VL.Lib.Animation.IClock)New_Clock_In;
            }
            return __this__;
        }


        /// <summary>
        /// EnsureSufficientExecutionStack throws InsufficientExecutionStackException when the stack
        /// is nearly exhausted; the instance then gets the given clock, a fresh empty queue and a
        /// default Prev.
        /// </summary>
        public Delay_IdvSxYASvkgOhJLGiNGDdg<T, T3> __Create__<AdM>(VL.Core.NodeContext Node_Context, T3 Clock_In) where AdM : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<double>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var __var_0__ = new System.Collections.Generic.Queue<System.Collections.Generic.KeyValuePair<double, T>>();
            var __this__ = this;
            this.__slot_SKALYzeZFhEOZQCfpYDhrz = (VL.Lib.Animation.IClock)Clock_In;
            this.FIFO = __var_0__;
            this.Prev = _VL_Collections_.Collections.Common.KeyValuePair._Operations_.CreateDefault<double, T, AdM>();
            return __this__;
        }


        public Delay_IdvSxYASvkgOhJLGiNGDdg<T, T3> __CreateDefault__<AdM>() where AdM : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<double>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            var __this__ = this;
            // Without a supplied clock, a default one from the IClock operations is used, so
            // Update can still read a time.
            this.__slot_SKALYzeZFhEOZQCfpYDhrz = _CoreLibBasics_.Animation.IClock.Advanced._Operations_.CreateDefault();
            this.FIFO = _VL_Collections_.Collections.Mutable.MutableQueue.Advanced._Operations_.CreateDefault<System.Collections.Generic.KeyValuePair<double, T>>();
            this.Prev = _VL_Collections_.Collections.Common.KeyValuePair._Operations_.CreateDefault<double, T, AdM>();
            return __this__;
        }


        public void Dispose()
        {
        }

        /// <summary>
        /// Makes the instance's service registry current if none is, runs the public Dispose, and
        /// releases that subscription on leaving the using block.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (ServiceRegistry.CurrentSubscription __subscription__ = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        public Delay_IdvSxYASvkgOhJLGiNGDdg(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
        /// <summary>
        /// Shallow copy: the queue reference is copied, so the original and the copy enqueue into
        /// and dequeue from one queue.
        /// </summary>
        internal Delay_IdvSxYASvkgOhJLGiNGDdg(Delay_IdvSxYASvkgOhJLGiNGDdg<T, T3> other) : base(other)
        {
            this.__slot_SKALYzeZFhEOZQCfpYDhrz = other.__slot_SKALYzeZFhEOZQCfpYDhrz;
            this.FIFO = other.FIFO;
            this.Prev = other.Prev;
        }


        /// <summary>
        /// Each field is taken from the dictionary under its name when present, else kept, and the
        /// result goes through __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                __slot_SKALYzeZFhEOZQCfpYDhrz: VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Animation.IClock>(values, nameof(__slot_SKALYzeZFhEOZQCfpYDhrz), ref this.__slot_SKALYzeZFhEOZQCfpYDhrz),
                FIFO: VL.Core.CompilationHelper.GetValueOrExisting<System.Collections.Generic.Queue<System.Collections.Generic.KeyValuePair<double, T>>>(values, nameof(FIFO), ref this.FIFO),
                Prev: VL.Core.CompilationHelper.GetValueOrExisting<System.Collections.Generic.KeyValuePair<double, T>>(values, nameof(Prev), ref this.Prev)
            );
        }
        internal Delay_IdvSxYASvkgOhJLGiNGDdg<T, T3> __WITH__(VL.Lib.Animation.IClock __slot_SKALYzeZFhEOZQCfpYDhrz, System.Collections.Generic.Queue<System.Collections.Generic.KeyValuePair<double, T>> FIFO, System.Collections.Generic.KeyValuePair<double, T> Prev)
        {
            var __this__ = this;
            if (this.__GetContext__().IsImmutable)
            {
                // A copy is made only if the clock or queue reference differs, or Prev differs by
                // default equality.
                var __output__ = ReferenceEquals(__slot_SKALYzeZFhEOZQCfpYDhrz, this.__slot_SKALYzeZFhEOZQCfpYDhrz) && ReferenceEquals(FIFO, this.FIFO) && EqualityComparer<System.Collections.Generic.KeyValuePair<double, T>>.Default.Equals(Prev, this.Prev) ? __this__ : new Delay_IdvSxYASvkgOhJLGiNGDdg<T, T3>(this) { __slot_SKALYzeZFhEOZQCfpYDhrz = __slot_SKALYzeZFhEOZQCfpYDhrz , FIFO = FIFO , Prev = Prev };
                __this__ = __output__;
            }
            else
            {
                this.__slot_SKALYzeZFhEOZQCfpYDhrz = __slot_SKALYzeZFhEOZQCfpYDhrz;
                this.FIFO = FIFO;
                this.Prev = Prev;
            }
            return __this__;
        }

    } // Delay_IdvSxYASvkgOhJLGiNGDdg
} // _VL_Animation_.Animation
