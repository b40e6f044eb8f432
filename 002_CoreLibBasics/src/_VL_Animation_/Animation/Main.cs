/*
 * Delays a stream of values by a set duration and blends linearly between recorded samples. Update
 * stamps each inserted value with the clock's current seconds and queues it. It then drops entries
 * older than now minus the duration and interpolates between the two samples that bracket that
 * target time. The clock, the queue and the Prev/Next pair carry state from one Update to the
 * next, and Create or CreateDefault must fill them before Update reads the clock. Update, SetClock
 * and __WITH__ check the node context: when it is immutable they return a copy if anything
 * changed, otherwise they write into this instance and return it.
 */
namespace _VL_Animation_.Animation
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    
    using VL.Core;
    using VL.Core.CompilerServices;
    
    #pragma warning disable 436

    /// <summary>
    /// Time-based delay node over values of type T. T3 only constrains the clock passed to Create;
    /// the stored clock is kept as a plain IClock, so SetClock can install any clock type.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(TracingId = 68524u, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "PJK5DlkbAiFMqldihFJJpm", Name = "Delay_Linear_PJK5DlkbAiFMqldihFJJpm")]
    public class Delay_Linear_PJK5DlkbAiFMqldihFJJpm<T,T3> : VLObject, IDisposable where T3 : VL.Lib.Animation.IClock
    {
        /// <summary>
        /// Clock whose Time.Seconds is read once per Update, both to timestamp new samples and to
        /// compute the delayed target time.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 69707u, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "OlwXn5pcn1KNGoRpIvKUqy", Name = "__slot_OlwXn5pcn1KNGoRpIvKUqy")]
        public VL.Lib.Animation.IClock __slot_OlwXn5pcn1KNGoRpIvKUqy;
        /// <summary>
        /// Samples as (timestamp in seconds, value) pairs in insertion order. Update trims from the
        /// front, so the head is the oldest sample still kept.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 68541u, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "CitUnjRXmlHQLQKG9xUgfg", Name = "FIFO")]
        public System.Collections.Generic.Queue<System.Collections.Generic.KeyValuePair<System.Double,T>> FIFO;
        /// <summary>
        /// Later end of the current blend: the first queued sample found at or after the target
        /// time. It stays unchanged in any frame where the scan finds no such sample.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 69373u, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "JCbZbMMnF9rNUKxYPldkFj", Name = "Next")]
        public System.Collections.Generic.KeyValuePair<System.Double,T> Next;
        /// <summary>
        /// Earlier end of the current blend: the last sample dequeued for being older than the
        /// target time, or the reset pair after a reset.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 69379u, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "QxY7Xum4k0CPH6sYtsHn5R", Name = "Prev")]
        public System.Collections.Generic.KeyValuePair<System.Double,T> Prev;
        
        /// <summary>
        /// Returns the interpolated delayed value in Output_Out and the queue size before trimming
        /// in Count_Out. Steps run in a fixed order: insert, then reset, then trim and pick the
        /// bracket, then lerp, then store the state. AdM supplies the Lerp used for T.
        /// </summary>
        public Delay_Linear_PJK5DlkbAiFMqldihFJJpm<T,T3> Update<AdM>(T Value_In, Boolean Insert_In, [SerializedDefaultValueAttribute("1", false)] float Duration_In, T Reset_Value_In, Boolean Reset_In, out T Output_Out, out System.Int32 Count_Out) where AdM : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<T>
        {
            AdM adm = default(AdM);
            {
                System.Collections.Generic.Queue<System.Collections.Generic.KeyValuePair<System.Double,T>> fIFO1 = FIFO;
                VL.Lib.Animation.IClock dODEBUG_IN = __slot_OlwXn5pcn1KNGoRpIvKUqy;
                System.Collections.Generic.KeyValuePair<System.Double,T> pREV1 = Prev;
                System.Collections.Generic.KeyValuePair<System.Double,T> nEXT1 = Next;
                // Reading the time once means insertion, reset and the target time all use the
                // same "now".
                System.Double System_Double1 = dODEBUG_IN.Time.Seconds;
                System.Collections.Generic.Queue<System.Collections.Generic.KeyValuePair<System.Double,T>> Generic_Queue_of___System_Double___T__1;
                System.Collections.Generic.Queue<System.Collections.Generic.KeyValuePair<System.Double,T>> fIFO0;
                // With Insert_In the new value joins the back of the queue, stamped with the
                // current time.
                if (Insert_In)
                {
                    Generic_Queue_of___System_Double___T__1 = fIFO1;
                    System.Collections.Generic.KeyValuePair<System.Double,T> value_in_as_Generic_KeyValuePair_of___System_Double___T__1 = new System.Collections.Generic.KeyValuePair<System.Double,T>(System_Double1, Value_In);
                    Generic_Queue_of___System_Double___T__1.Enqueue(value_in_as_Generic_KeyValuePair_of___System_Double___T__1);
                    fIFO0 = Generic_Queue_of___System_Double___T__1;
                }
                else
                    fIFO0 = fIFO1;
                System.Collections.Generic.Queue<System.Collections.Generic.KeyValuePair<System.Double,T>> fIFO2;
                System.Collections.Generic.KeyValuePair<System.Double,T> previous;
                System.Collections.Generic.KeyValuePair<System.Double,T> nEXT2;
                // A reset clears everything queued so far, including a value inserted in this same
                // call, and enqueues a single reset pair stamped now. Both ends of the blend then
                // become that pair, so the output comes from Reset_Value_In alone until newer
                // samples pass the target time.
                if (Reset_In)
                {
                    Generic_Queue_of___System_Double___T__1 = fIFO0;
                    Generic_Queue_of___System_Double___T__1.Clear();
                    System.Collections.Generic.KeyValuePair<System.Double,T> Key__System_Double___T__1 = new System.Collections.Generic.KeyValuePair<System.Double,T>(System_Double1, Reset_Value_In);
                    Generic_Queue_of___System_Double___T__1.Enqueue(Key__System_Double___T__1);
                    fIFO2 = Generic_Queue_of___System_Double___T__1;
                    nEXT2 = Key__System_Double___T__1;
                    previous = Key__System_Double___T__1;
                }
                else
                {
                    fIFO2 = fIFO0;
                    nEXT2 = nEXT1;
                    previous = pREV1;
                }
                // The count is taken after insert/reset but before trimming. It is what Count_Out
                // reports, and it bounds the loop so Peek is never called on an empty queue,
                // because each pass either dequeues one entry or breaks.
                System.Int32 i32CNT = fIFO2.Count;
                var sbw = Duration_In;
                // Target time equals now minus the duration. For example, time 10.0 with
                // Duration_In 1 gives 9.0, and the output reproduces what was inserted around
                // second 9.
                System.Double System_Double3 = checked(((System.Double)(System_Double1)) - ((System.Double)(checked((System.Double)(sbw)))));
                System.Collections.Generic.Queue<System.Collections.Generic.KeyValuePair<System.Double,T>> variable_0 = fIFO2;
                System.Collections.Generic.KeyValuePair<System.Double,T> variable_1_0 = previous;
                System.Collections.Generic.KeyValuePair<System.Double,T> variable_1_1 = nEXT2;
                // Walks from the head. Entries older than the target are dropped one by one, each
                // becoming the new Prev, until the first entry at or after the target becomes
                // Next. If every entry is older, the queue ends up empty and Next keeps its
                // earlier value.
                for (System.Int32 i = 0; i < i32CNT; ++i)
                {
                    Generic_Queue_of___System_Double___T__1 = variable_0;
                    System.Collections.Generic.KeyValuePair<System.Double,T> peek = Generic_Queue_of___System_Double___T__1.Peek();
                    System.Collections.Generic.Queue<System.Collections.Generic.KeyValuePair<System.Double,T>> dequeue;
                    System.Double System_Double4 = peek.Key;
                    // Both flags come from the same comparison with the target time. Older entries
                    // are dropped; an entry at or after the target stops the scan.
                    System.Boolean System_Boolean3 = System_Double4 >= System_Double3;
                    System.Boolean System_Boolean2 = System_Double4 < System_Double3;
                    // Only entries strictly older than the target leave the queue; one exactly at
                    // the target stays and is used as Next.
                    if (System_Boolean2)
                    {
                        fIFO1 = Generic_Queue_of___System_Double___T__1;
                        fIFO1.Dequeue();
                        dequeue = fIFO1;
                    }
                    else
                        dequeue = Generic_Queue_of___System_Double___T__1;
                    System.Collections.Generic.KeyValuePair<System.Double,T> Key__System_Double___T__3;
                    // Prev is picked between the carried Prev and the peeked entry by the "older
                    // than target" flag.
                    _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<System.Collections.Generic.KeyValuePair<System.Double,T>>(System_Boolean2, variable_1_0, peek, out Key__System_Double___T__3);
                    System.Collections.Generic.KeyValuePair<System.Double,T> Key__System_Double___T__4;
                    // Next is picked between the carried Next and the peeked entry by the "at or
                    // after target" flag.
                    _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<System.Collections.Generic.KeyValuePair<System.Double,T>>(System_Boolean3, variable_1_1, peek, out Key__System_Double___T__4);
                    variable_0 = dequeue;
                    variable_1_0 = Key__System_Double___T__3;
                    variable_1_1 = Key__System_Double___T__4;
                    // Stops at the first entry not older than the target; anything behind it stays
                    // queued for later frames.
                    if (System_Boolean3)
                        break;
                }
                System.Collections.Generic.KeyValuePair<System.Double,T> Key__System_Double___T___tuple_0 = variable_1_0;
                System.Collections.Generic.KeyValuePair<System.Double,T> Key__System_Double___T___tuple_1 = variable_1_1;
                // Timestamps of the bracket ends, used as the input range for the blend factor.
                System.Double System_Double5 = Key__System_Double___T___tuple_0.Key;
                System.Double System_Double6 = Key__System_Double___T___tuple_1.Key;
                System.Double System_Double7;
                // Maps the target time from the Prev..Next timestamp range onto 0..1, clamped. For
                // example, with Prev at 8.9, Next at 9.2 and target 9.0, the factor is (9.0 - 8.9)
                // / (9.2 - 8.9), about 0.33.
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.MapClamp<System.Double, __AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(System_Double3, System_Double5, System_Double6, 0.0, 1.0, out System_Double7);
                // The adaptive Lerp takes a float factor, so the double result is narrowed here.
                float nativecast0 = VL.Lib.Primitive.IntegerConversions.ToFloat32(System_Double7);
                T TEMP_T_1;
                T Value = Key__System_Double___T___tuple_0.Value;
                T NextValue = Key__System_Double___T___tuple_1.Value;
                // Blends Prev's value toward Next's value by the factor, using the Lerp that AdM
                // provides for T.
                adm.Lerp(Value, NextValue, nativecast0, out TEMP_T_1);
                Output_Out = TEMP_T_1;
                // Reports the pre-trim size, so it includes any entries dropped in this call.
                Count_Out = i32CNT;
                var ObjectInitializer = this;
                Delay_Linear_PJK5DlkbAiFMqldihFJJpm<T,T3> delay_Linear_PJK5DlkbAiFMqldihFJJpm;
                // In an immutable context the node's state is not overwritten. A changed FIFO
                // reference or bracket yields a new instance built by the copy constructor.
                if (this.__GetContext__().IsImmutable)
                {
                    var fIFO3 = variable_0;
                    Delay_Linear_PJK5DlkbAiFMqldihFJJpm<T,T3> delay_Linear_PJK5DlkbAiFMqldihFJJpm0;
                    System.Collections.Generic.KeyValuePair<System.Double,T> nEXT3 = Key__System_Double___T___tuple_1;
                    System.Collections.Generic.KeyValuePair<System.Double,T> pREV3 = Key__System_Double___T___tuple_0;
                    // The queue is compared by reference and Prev/Next by default equality. When
                    // all three match, this instance is returned unchanged.
                    if (ReferenceEquals(fIFO3, this.FIFO) && System.Collections.Generic.EqualityComparer<System.Collections.Generic.KeyValuePair<System.Double, T>>.Default.Equals(pREV3, this.Prev) && System.Collections.Generic.EqualityComparer<System.Collections.Generic.KeyValuePair<System.Double, T>>.Default.Equals(nEXT3, this.Next))
                        delay_Linear_PJK5DlkbAiFMqldihFJJpm0 = ObjectInitializer;
                    else {delay_Linear_PJK5DlkbAiFMqldihFJJpm0 = new Delay_Linear_PJK5DlkbAiFMqldihFJJpm<T, T3>(this);delay_Linear_PJK5DlkbAiFMqldihFJJpm0.FIFO = fIFO3;delay_Linear_PJK5DlkbAiFMqldihFJJpm0.Prev = pREV3;delay_Linear_PJK5DlkbAiFMqldihFJJpm0.Next = nEXT3;}
                    delay_Linear_PJK5DlkbAiFMqldihFJJpm = delay_Linear_PJK5DlkbAiFMqldihFJJpm0;
                }
                else
                {
                    // In a mutable context the trimmed queue and new bracket are written back into
                    // this instance for the next Update.
                    ObjectInitializer.FIFO = variable_0;
                    ObjectInitializer.Prev = variable_1_0;
                    ObjectInitializer.Next = variable_1_1;
                    delay_Linear_PJK5DlkbAiFMqldihFJJpm = ObjectInitializer;
                }
                return delay_Linear_PJK5DlkbAiFMqldihFJJpm;
            }
        }
        /// <summary>
        /// Swaps the clock that timestamps samples and sets the target time. Queued timestamps from
        /// the old clock are kept as they are.
        /// </summary>
        public Delay_Linear_PJK5DlkbAiFMqldihFJJpm<T,T3> SetClock<T2>(T2 New_Clock_In) where T2 : VL.Lib.Animation.IClock
        {
            var ObjectInitializer = this;
            Delay_Linear_PJK5DlkbAiFMqldihFJJpm<T,T3> delay_Linear_PJK5DlkbAiFMqldihFJJpm;
            if (this.__GetContext__().IsImmutable)
            {
                Delay_Linear_PJK5DlkbAiFMqldihFJJpm<T,T3> delay_Linear_PJK5DlkbAiFMqldihFJJpm0;
                // Reference comparison: passing the clock already stored returns this instance
                // even in an immutable context.
                if (ReferenceEquals(New_Clock_In, __slot_OlwXn5pcn1KNGoRpIvKUqy) == true)
                    delay_Linear_PJK5DlkbAiFMqldihFJJpm0 = ObjectInitializer;
                else {delay_Linear_PJK5DlkbAiFMqldihFJJpm0 = new Delay_Linear_PJK5DlkbAiFMqldihFJJpm<T, T3>(this);delay_Linear_PJK5DlkbAiFMqldihFJJpm0.__slot_OlwXn5pcn1KNGoRpIvKUqy = (VL.Lib.Animation.IClock)New_Clock_In;}
                delay_Linear_PJK5DlkbAiFMqldihFJJpm = delay_Linear_PJK5DlkbAiFMqldihFJJpm0;
            }
            else
            {
                ObjectInitializer.__slot_OlwXn5pcn1KNGoRpIvKUqy = (VL.Lib.Animation.IClock)New_Clock_In;
                delay_Linear_PJK5DlkbAiFMqldihFJJpm = ObjectInitializer;
            }
            return delay_Linear_PJK5DlkbAiFMqldihFJJpm;
        }
        
        /// <summary>
        /// Builds a node with a fresh identity in the given context, then fills its state through
        /// __Create__.
        /// </summary>
        [CreateNew]
        public static Delay_Linear_PJK5DlkbAiFMqldihFJJpm<T,T3> Create<AdM>(NodeContext Node_Context, T3 Clock_In) where AdM : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Double>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            Delay_Linear_PJK5DlkbAiFMqldihFJJpm<T,T3> delay_Linear_PJK5DlkbAiFMqldihFJJpm = new Delay_Linear_PJK5DlkbAiFMqldihFJJpm<T, T3>(Node_Context, NewIdentity());
            return delay_Linear_PJK5DlkbAiFMqldihFJJpm.__Create__<AdM>(Node_Context, Clock_In);
        }

        /// <summary>
        /// Sets up a working node: stores the given clock, starts an empty queue, and gives Next
        /// and Prev AdM-created default pairs so Update has a bracket before any sample arrives.
        /// </summary>
        public Delay_Linear_PJK5DlkbAiFMqldihFJJpm<T,T3> __Create__<AdM>(NodeContext Node_Context, T3 Clock_In) where AdM : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Double>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            // Throws InsufficientExecutionStackException when the remaining stack is too small,
            // instead of recursing further.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            System.Collections.Generic.Queue<System.Collections.Generic.KeyValuePair<System.Double,T>> Generic_Queue_Of___System_Double___T___0 = new System.Collections.Generic.Queue<System.Collections.Generic.KeyValuePair<System.Double,T>>();
            Delay_Linear_PJK5DlkbAiFMqldihFJJpm<T,T3> ObjectInitializer2 = this;
            {
                ObjectInitializer2.__slot_OlwXn5pcn1KNGoRpIvKUqy = (VL.Lib.Animation.IClock)Clock_In;
                ObjectInitializer2.FIFO = Generic_Queue_Of___System_Double___T___0;
                // Default (timestamp, value) pairs created through AdM. They stay as the bracket
                // until real samples replace them.
                ObjectInitializer2.Next = _VL_Collections_.Collections.Common.KeyValuePair._Operations_.CreateDefault<System.Double, T, AdM>();
                ObjectInitializer2.Prev = _VL_Collections_.Collections.Common.KeyValuePair._Operations_.CreateDefault<System.Double, T, AdM>();
                return ObjectInitializer2;
            }
        }
        
        /// <summary>
        /// Parameterless factory that uses NodeContext.Default and a new identity; the clock comes
        /// from a default clock rather than a caller-supplied one.
        /// </summary>
        [CreateDefault]
        public static Delay_Linear_PJK5DlkbAiFMqldihFJJpm<T,T3> CreateDefault<AdM>() where AdM : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Double>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            Delay_Linear_PJK5DlkbAiFMqldihFJJpm<T,T3> delay_Linear_PJK5DlkbAiFMqldihFJJpm = new Delay_Linear_PJK5DlkbAiFMqldihFJJpm<T, T3>(NodeContext.Default, NewIdentity());
            return delay_Linear_PJK5DlkbAiFMqldihFJJpm.__CreateDefault__<AdM>();
        }

        public Delay_Linear_PJK5DlkbAiFMqldihFJJpm<T,T3> __CreateDefault__<AdM>() where AdM : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Double>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            var ObjectInitializer3 = this;
            {
                // Unlike __Create__, the clock here comes from IClock's CreateDefault operation.
                ObjectInitializer3.__slot_OlwXn5pcn1KNGoRpIvKUqy = _CoreLibBasics_.Animation.IClock.Advanced._Operations_.CreateDefault();
                ObjectInitializer3.FIFO = _VL_Collections_.Collections.Mutable.MutableQueue.Advanced._Operations_.CreateDefault<System.Collections.Generic.KeyValuePair<System.Double,T>>();
                ObjectInitializer3.Next = _VL_Collections_.Collections.Common.KeyValuePair._Operations_.CreateDefault<System.Double, T, AdM>();
                ObjectInitializer3.Prev = _VL_Collections_.Collections.Common.KeyValuePair._Operations_.CreateDefault<System.Double, T, AdM>();
                return ObjectInitializer3;
            }
        }

        /// <summary>
        /// Only passes context and identity to the base; the fields stay unset until __Create__ or
        /// __CreateDefault__ runs.
        /// </summary>
        public Delay_Linear_PJK5DlkbAiFMqldihFJJpm(NodeContext __context__, UInt32 __identity__) : base(__context__, __identity__)
        {
        }
        
        /// <summary>
        /// Copy used by the immutable paths. The queue reference is assigned, not cloned, so copy
        /// and source hold the same queue object.
        /// </summary>
        internal Delay_Linear_PJK5DlkbAiFMqldihFJJpm(Delay_Linear_PJK5DlkbAiFMqldihFJJpm<T,T3> other) : base(other)
        {
            this.__slot_OlwXn5pcn1KNGoRpIvKUqy = other.__slot_OlwXn5pcn1KNGoRpIvKUqy;
            this.FIFO = other.FIFO;
            this.Next = other.Next;
            this.Prev = other.Prev;
        }
        
        /// <summary>
        /// Has no body; nothing is released here.
        /// </summary>
        public void Dispose()
        {
        }
        
        /// <summary>
        /// Makes this node's service registry current, when none is, for the length of the Dispose
        /// call.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (ServiceRegistry.CurrentSubscription subscription = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        /// <summary>
        /// Reads each field by name from the dictionary, keeping the existing value for missing
        /// names, then applies them through __WITH__.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting(values, "__slot_OlwXn5pcn1KNGoRpIvKUqy", ref this.__slot_OlwXn5pcn1KNGoRpIvKUqy),
                CompilationHelper.GetValueOrExisting(values, "FIFO", ref this.FIFO),
                CompilationHelper.GetValueOrExisting(values, "Next", ref this.Next),
                CompilationHelper.GetValueOrExisting(values, "Prev", ref this.Prev)
            );
        }
        
        /// <summary>
        /// Sets all four fields at once, using the same immutable-versus-mutable rule as Update and
        /// SetClock.
        /// </summary>
        internal Delay_Linear_PJK5DlkbAiFMqldihFJJpm<T,T3> __WITH__(VL.Lib.Animation.IClock __slot_OlwXn5pcn1KNGoRpIvKUqy, System.Collections.Generic.Queue<System.Collections.Generic.KeyValuePair<System.Double,T>> FIFO, System.Collections.Generic.KeyValuePair<System.Double,T> Next, System.Collections.Generic.KeyValuePair<System.Double,T> Prev)
        {
            var ObjectInitializer4 = this;
            Delay_Linear_PJK5DlkbAiFMqldihFJJpm<T,T3> delay_Linear_PJK5DlkbAiFMqldihFJJpm;
            if (this.__GetContext__().IsImmutable)
            {
                Delay_Linear_PJK5DlkbAiFMqldihFJJpm<T,T3> delay_Linear_PJK5DlkbAiFMqldihFJJpm0;
                // Clock and queue are compared by reference with ==; Next and Prev use default
                // equality. Any difference produces a copy in the immutable case.
                if (__slot_OlwXn5pcn1KNGoRpIvKUqy == this.__slot_OlwXn5pcn1KNGoRpIvKUqy && FIFO == this.FIFO && EqualityComparer<System.Collections.Generic.KeyValuePair<System.Double, T>>.Default.Equals(Next, this.Next) && EqualityComparer<System.Collections.Generic.KeyValuePair<System.Double, T>>.Default.Equals(Prev, this.Prev))
                    delay_Linear_PJK5DlkbAiFMqldihFJJpm0 = ObjectInitializer4;
                else {delay_Linear_PJK5DlkbAiFMqldihFJJpm0 = new Delay_Linear_PJK5DlkbAiFMqldihFJJpm<T, T3>(this);delay_Linear_PJK5DlkbAiFMqldihFJJpm0.__slot_OlwXn5pcn1KNGoRpIvKUqy = __slot_OlwXn5pcn1KNGoRpIvKUqy;delay_Linear_PJK5DlkbAiFMqldihFJJpm0.FIFO = FIFO;delay_Linear_PJK5DlkbAiFMqldihFJJpm0.Next = Next;delay_Linear_PJK5DlkbAiFMqldihFJJpm0.Prev = Prev;}
                delay_Linear_PJK5DlkbAiFMqldihFJJpm = delay_Linear_PJK5DlkbAiFMqldihFJJpm0;
            }
            else
            {
                ObjectInitializer4.__slot_OlwXn5pcn1KNGoRpIvKUqy = __slot_OlwXn5pcn1KNGoRpIvKUqy;
                ObjectInitializer4.FIFO = FIFO;
                ObjectInitializer4.Next = Next;
                ObjectInitializer4.Prev = Prev;
                delay_Linear_PJK5DlkbAiFMqldihFJJpm = ObjectInitializer4;
            }
            return delay_Linear_PJK5DlkbAiFMqldihFJJpm;
        }
    }
    
    /// <summary>
    /// Stateless application node: it has no fields, and every update or with-call returns the same
    /// instance.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(TracingId = 70308u, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "AqpnaEs3vthPzpyQLCCoCR", Name = "VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR")]
    public class VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR : VLObject, IDisposable
    {
        /// <summary>
        /// Nothing to compute; returns this instance.
        /// </summary>
        public VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR Update()
        {
            return this;
        }

        /// <summary>
        /// Creates the node with a fresh identity in the given context.
        /// </summary>
        [CreateNew]
        public static VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR Create(NodeContext Node_Context)
        {
            VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR anim = new VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR(Node_Context, NewIdentity());
            return anim.__Create__(Node_Context);
        }

        /// <summary>
        /// Runs the execution-stack check, then returns this instance; there is no state to set up.
        /// </summary>
        public VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR __Create__(NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        /// <summary>
        /// Same as Create but in NodeContext.Default.
        /// </summary>
        [CreateDefault]
        public static VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR CreateDefault()
        {
            VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR anim = new VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR(NodeContext.Default, NewIdentity());
            return anim.__CreateDefault__();
        }

        public VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR __CreateDefault__()
        {
            return this;
        }

        public VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR(NodeContext __context__, UInt32 __identity__) : base(__context__, __identity__)
        {
        }
        
        /// <summary>
        /// Copy constructor; only the base state is copied, since this class has no fields.
        /// </summary>
        internal VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR(VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR other) : base(other)
        {
        }
        
        public void Dispose()
        {
        }
        
        /// <summary>
        /// Makes this node's service registry current, when none is, while the empty Dispose runs.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (ServiceRegistry.CurrentSubscription subscription = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        /// <summary>
        /// Ignores the given values, since there are no fields to replace.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        
        internal VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR __WITH__()
        {
                return this;
        }
    }
}
