/*
 * Holds an input value and emits it as a throttled output, taking a new sample only when a
 * change-driven trigger fires or the LFO node reports an update. Each Update call pushes the value
 * through five child nodes in a fixed order: Changed, MonoFlop, TogEdge, LFO and a
 * sample-and-hold, with each stage's outputs feeding the next. The children are built by
 * __Create__ (with a clock) or __CreateDefault__ (without) and stored in five fields. After every
 * call they are replaced either in place or on a fresh copy, depending on whether the node context
 * is immutable, and Dispose releases all five.
 */
using VL.Core;
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Collections.Immutable;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;

using _CoreLibBasics_.Animation;
using _CoreLibBasics_.Primitive;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _CoreLibBasics_.Control;

namespace _CoreLibBasics_.Control
{
    /// <summary>
    /// Generic over the held value type T; the initial held value comes from the AdM adapter passed
    /// to the factory methods.
    /// </summary>
    [Serializable]
    [VL.Core.Element(TracingId = 130845u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "CIMuYtlg9G1O8cUcSTCGy2", Name = "Throttle_CIMuYtlg9G1O8cUcSTCGy2")]
    public class Throttle_CIMuYtlg9G1O8cUcSTCGy2<T> : VL.Core.VLObject, IDisposable
    {
        #region Methods
        /// <summary>
        /// Returns the node to keep for the next frame: this when mutable, or this or an updated
        /// copy when immutable. Callers must use the returned instance, because in immutable mode
        /// the receiver's fields are left unchanged. Interval_In (default 1) drives both the
        /// MonoFlop and the LFO.
        /// </summary>
        public Throttle_CIMuYtlg9G1O8cUcSTCGy2<T> Update(
        T Value_In, 
        [VL.Core.CompilerServices.SerializedDefaultValue("1", false)]
        float Interval_In, 
        out T Result_Out)
        {
            // Y from the change detector is what feeds the MonoFlop's first input.
            var spH_RESwCzqU3iTMc4Ig82Av03 = __p_DH3WIa0ITuRMhUEWWYWH1H.Update(Value_In, out var Y, out var IsChanged);
            const bool setLow = true;
            const bool disable = default;
            // setLow is fixed at true and disable at false, so only Y and Interval_In vary per
            // call for the MonoFlop.
            var monoFlop_GeOV3KtNF5BPYMkYFPPAst = __p_Po4f351hBw8OPUvQKRqs4d.Update(
            Y,
            Interval_In, 
            setLow,
            disable,
            out var Q,
            out var QNeg);
            // TogEdge watches the MonoFlop's Q, and its MarkedChanged output is the change-driven
            // half of the sampling trigger.
            var togEdge = __p_RcE1ldv4typMGAdIKAwhnZ.Update(
            Q,
            out var MarkedChanged,
            out var MarkedChangedStart);
            const bool Alternate = default;
            
            // The LFO is updated with the same Interval_In and with Alternate fixed at false
            // before its values are read.
            LFO_F48sA9CC7kzM1Y1LIpWRrD LFO_F48sA9CC7kzM1Y1LIpWRrD;
            {
                var node = __p_Sq4ZzlNDA1hQYtU3hiknEP;
                LFO_F48sA9CC7kzM1Y1LIpWRrD = node.Update(
                Interval_In, 
                Alternate);
            }
            // The reset must come after Update and before GetValues, so that when a change is
            // marked, the values read below come from the reset instance. That reset instance is
            // also the one stored back into the field.
            if(MarkedChanged){
                LFO_F48sA9CC7kzM1Y1LIpWRrD = LFO_F48sA9CC7kzM1Y1LIpWRrD.Reset();
            }

            // GetValues returns the node to store along with the LFO's outputs; its Updated flag
            // is the clocked half of the trigger.
            var lFO_F48sA9CC7kzM1Y1LIpWRrD = LFO_F48sA9CC7kzM1Y1LIpWRrD.GetValues(
            out var LFO,
            out var Updated,
            out var Count_Out);
            // anyChange is true if either trigger fired. Example: MarkedChanged false with Updated
            // true gives true and a new sample, while both false gives false, so Result keeps the
            // last held value even if Value_In has changed since.
            var anyChange = MarkedChanged | Updated;
            
            SPH_RESwCzqU3iTMc4Ig82Av03<T> sPH_RESwCzqU3iTMc4Ig82Av03;
            {
                var node = __p_Bh34r5ZTGXCOs5Mj3uWLf6;
                // Sample-and-hold: Value_In is taken only when anyChange is true; otherwise the
                // previously held value stays.
                sPH_RESwCzqU3iTMc4Ig82Av03 = node.SetValue(
                Value_In, 
                anyChange);
            }
            // Before the first sample, Result is the default supplied by the adapter in
            // __Create__, or whatever the sample-and-hold's CreateDefault holds on the default
            // path.
            var sPH_RESwCzqU3iTMc4Ig82Av03_GetValue = sPH_RESwCzqU3iTMc4Ig82Av03.GetValue(
            out var Result);
            Result_Out = Result;
            
            var result = this;
            // In an immutable context the current instance must not be mutated, so the new child
            // nodes go onto a copy. In a mutable context the fields are overwritten in place.
            if (__GetContext__().IsImmutable)
            {
                Throttle_CIMuYtlg9G1O8cUcSTCGy2<T> copy;
                // If every child returned the same instance (compared with ==) as the one already
                // stored, nothing changed and this is returned without allocating.
                if (spH_RESwCzqU3iTMc4Ig82Av03 == this.__p_DH3WIa0ITuRMhUEWWYWH1H &&
                    monoFlop_GeOV3KtNF5BPYMkYFPPAst == this.__p_Po4f351hBw8OPUvQKRqs4d &&
                    togEdge == this.__p_RcE1ldv4typMGAdIKAwhnZ &&
                    lFO_F48sA9CC7kzM1Y1LIpWRrD == this.__p_Sq4ZzlNDA1hQYtU3hiknEP && 
                    sPH_RESwCzqU3iTMc4Ig82Av03_GetValue == this.__p_Bh34r5ZTGXCOs5Mj3uWLf6)
                {
                    copy = result;
                }
                else
                {
                    // The copy constructor first takes over all five fields from this, then each
                    // one is replaced with the node returned by this call.
                    copy = new Throttle_CIMuYtlg9G1O8cUcSTCGy2<T>(this);
                    copy.__p_DH3WIa0ITuRMhUEWWYWH1H = spH_RESwCzqU3iTMc4Ig82Av03;
                    copy.__p_Po4f351hBw8OPUvQKRqs4d = monoFlop_GeOV3KtNF5BPYMkYFPPAst;
                    copy.__p_RcE1ldv4typMGAdIKAwhnZ = togEdge;
                    copy.__p_Sq4ZzlNDA1hQYtU3hiknEP = lFO_F48sA9CC7kzM1Y1LIpWRrD;
                    copy.__p_Bh34r5ZTGXCOs5Mj3uWLf6 = sPH_RESwCzqU3iTMc4Ig82Av03_GetValue;
                }
                result = copy;
            }
            else
            {
                
                // Mutable path: each child's returned node is stored so the next Update continues
                // from it.
                __p_DH3WIa0ITuRMhUEWWYWH1H = spH_RESwCzqU3iTMc4Ig82Av03;
                __p_Po4f351hBw8OPUvQKRqs4d = monoFlop_GeOV3KtNF5BPYMkYFPPAst;
                __p_RcE1ldv4typMGAdIKAwhnZ = togEdge;
                __p_Sq4ZzlNDA1hQYtU3hiknEP = lFO_F48sA9CC7kzM1Y1LIpWRrD;
                __p_Bh34r5ZTGXCOs5Mj3uWLf6 = sPH_RESwCzqU3iTMc4Ig82Av03_GetValue;
            }

            return result;
        }
        #region PinFields
        /// <summary>
        /// Change detector created with hasNewValueHandler true. Its PersistentId also appears in
        /// the __With__ key and in the sub-context made in __Create__.
        /// </summary>
        [VL.Core.Element(TracingId = 130870u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "DH2NHg9VUhIXxYYYTBJW8T", Name = "Changed", IsManaged = true, IsAutoGenerated = true)]
        public Changed_A8JGbead2bxNdnPybiEqVS<T> __p_DH3WIa0ITuRMhUEWWYWH1H;
        /// <summary>
        /// MonoFlop created with the clock from __Create__ and timed by the Interval_In passed to
        /// Update.
        /// </summary>
        [VL.Core.Element(TracingId = 130855u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Po7v644iDj7GWQjOABts3d", Name = "MonoFlop", IsManaged = true, IsAutoGenerated = true)]
        public MonoFlop_GeOV3KtNF5BPYMkYFPPAst __p_Po4f351hBw8OPUvQKRqs4d;
        /// <summary>
        /// Edge detector on the MonoFlop's Q output.
        /// </summary>
        [VL.Core.Element(TracingId = 130886u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "RcC3byl3xdfQYNiJWBiktA", Name = "TogEdge", IsManaged = true, IsAutoGenerated = true)]
        public TogEdge_GJoUlOOEtqiM4g67HVecyr __p_RcE1ldv4typMGAdIKAwhnZ;
        /// <summary>
        /// LFO sharing the MonoFlop's clock; it is reset whenever TogEdge marks a change.
        /// </summary>
        [VL.Core.Element(TracingId = 130878u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Sq4LjcXAG2rLKzQ4dogsEL", Name = "LFO", IsManaged = true, IsAutoGenerated = true)]
        public LFO_F48sA9CC7kzM1Y1LIpWRrD __p_Sq4ZzlNDA1hQYtU3hiknEP;
        /// <summary>
        /// Sample-and-hold whose stored value becomes the Result of Update.
        /// </summary>
        [VL.Core.Element(TracingId = 130865u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Bh82y1UQVDCDe8Xm1yBZw0", Name = "S+H", IsManaged = true, IsAutoGenerated = true)]
        public SPH_RESwCzqU3iTMc4Ig82Av03<T> __p_Bh34r5ZTGXCOs5Mj3uWLf6;
        #endregion PinFields

        #endregion Methods

        #region Constructors
        /// <summary>
        /// Factory for a live node: allocates it with a new identity, then lets __Create__ build
        /// the children from Node_Context and Clock_In.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static Throttle_CIMuYtlg9G1O8cUcSTCGy2<T> Create<AdM>(
        VL.Core.NodeContext Node_Context, 
        VL.Lib.Animation.IFrameClock Clock_In)
        where AdM : struct, IAdaptiveCreateDefault<T>
        {
            var node = new Throttle_CIMuYtlg9G1O8cUcSTCGy2<T>(Node_Context, VLObject.NewIdentity());
            return node.__Create__<AdM>(Node_Context, Clock_In);
        }
        
        /// <summary>
        /// Factory for when no context or clock is available: uses NodeContext.Default and builds
        /// the children through their own CreateDefault methods.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault]
        public static Throttle_CIMuYtlg9G1O8cUcSTCGy2<T> CreateDefault<AdM>()
        where AdM : struct, IAdaptiveCreateDefault<T>
        {
            var node = new Throttle_CIMuYtlg9G1O8cUcSTCGy2<T>(NodeContext.Default, VLObject.NewIdentity());
            return node.__CreateDefault__<AdM>();
        }
        #endregion Constructors
        #region InnerClasses
        #endregion InnerClasses
        #region Editable
        /// <summary>
        /// Builds each child with a sub-context made from this node's document id plus the child's
        /// persistent id and tracing id, matching the Element attributes on the fields, then stores
        /// the children and returns this.
        /// </summary>
        public Throttle_CIMuYtlg9G1O8cUcSTCGy2<T> __Create__<AdM>(
        VL.Core.NodeContext Node_Context, 
        VL.Lib.Animation.IFrameClock Clock_In)
        where AdM : struct, IAdaptiveCreateDefault<T>
        {
            // Throws InsufficientExecutionStackException instead of overflowing the stack when
            // node creation nests too deeply.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var adapter = new AdM();
            VL.Lib.Animation.IClock clock = Clock_In;
            var monoFlop_GeOV3KtNF5BPYMkYFPPAst = MonoFlop_GeOV3KtNF5BPYMkYFPPAst.Create(Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "Po7v644iDj7GWQjOABts3d", 130855U), clock);
            // The adapter supplies the initial held value of the sample-and-hold, so Result is
            // defined before any sample has been taken.
            adapter.CreateDefault(out var defaultValue_Output0cSsfbDUWxiQj5wGXPdXeu);
            var spH_RESwCzqU3iTMc4Ig82Av03 = SPH_RESwCzqU3iTMc4Ig82Av03<T>.Create(Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "Bh82y1UQVDCDe8Xm1yBZw0", 130865U), defaultValue_Output0cSsfbDUWxiQj5wGXPdXeu);
            var context = Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "DH2NHg9VUhIXxYYYTBJW8T", 130870U);
            const bool hasNewValueHandler = true;
            // Changed also receives AdM, so it can create its own default for T.
            var changed_A8JGbead2bxNdnPybiEqVS = Changed_A8JGbead2bxNdnPybiEqVS<T>.Create<AdM>(context, hasNewValueHandler);
            var context0 = Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "Sq4LjcXAG2rLKzQ4dogsEL", 130878U);
            // The LFO uses Clock_In, the same clock that reaches the MonoFlop. The two therefore
            // advance together, and sample timing stays in step with the hold window.
            VL.Lib.Animation.IFrameClock frameClock = Clock_In;
            var lFO_F48sA9CC7kzM1Y1LIpWRrD_Create = LFO_F48sA9CC7kzM1Y1LIpWRrD.Create(context0, frameClock);
            // TogEdge is the only child created with neither a clock nor a value.
            var togEdge_GJoUlOOEtqiM4g67HVecyr = TogEdge_GJoUlOOEtqiM4g67HVecyr.Create(Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "RcC3byl3xdfQYNiJWBiktA", 130886U));

            var result = this;

            // <PinAssignments>
            __p_Po4f351hBw8OPUvQKRqs4d = monoFlop_GeOV3KtNF5BPYMkYFPPAst;
            __p_Bh34r5ZTGXCOs5Mj3uWLf6 = spH_RESwCzqU3iTMc4Ig82Av03;
            __p_DH3WIa0ITuRMhUEWWYWH1H = changed_A8JGbead2bxNdnPybiEqVS;
            __p_Sq4ZzlNDA1hQYtU3hiknEP = lFO_F48sA9CC7kzM1Y1LIpWRrD_Create;
            __p_RcE1ldv4typMGAdIKAwhnZ = togEdge_GJoUlOOEtqiM4g67HVecyr;
            // </PinAssignments>
            
            return result;
        }
        
        /// <summary>
        /// Builds the same five children as __Create__, but each through its CreateDefault, so no
        /// clock is attached and no sub-contexts are made.
        /// </summary>
        public Throttle_CIMuYtlg9G1O8cUcSTCGy2<T> __CreateDefault__<AdM>()
        where AdM : struct, IAdaptiveCreateDefault<T>
        {
            var result = this;
            var changed_A8JGbead2bxNdnPybiEqVS = Changed_A8JGbead2bxNdnPybiEqVS<T>.CreateDefault<AdM>();
            var monoFlop_GeOV3KtNF5BPYMkYFPPAst = MonoFlop_GeOV3KtNF5BPYMkYFPPAst.CreateDefault();
            var togEdge_GJoUlOOEtqiM4g67HVecyr = TogEdge_GJoUlOOEtqiM4g67HVecyr.CreateDefault();
            var lFO_F48sA9CC7kzM1Y1LIpWRrD_CreateDefault = LFO_F48sA9CC7kzM1Y1LIpWRrD.CreateDefault();
            var spH_RESwCzqU3iTMc4Ig82Av03 = SPH_RESwCzqU3iTMc4Ig82Av03<T>.CreateDefault();

            // <PinAssignments>
            __p_Po4f351hBw8OPUvQKRqs4d = monoFlop_GeOV3KtNF5BPYMkYFPPAst;
            __p_Bh34r5ZTGXCOs5Mj3uWLf6 = spH_RESwCzqU3iTMc4Ig82Av03;
            __p_DH3WIa0ITuRMhUEWWYWH1H = changed_A8JGbead2bxNdnPybiEqVS;
            __p_Sq4ZzlNDA1hQYtU3hiknEP = lFO_F48sA9CC7kzM1Y1LIpWRrD_CreateDefault;
            __p_RcE1ldv4typMGAdIKAwhnZ = togEdge_GJoUlOOEtqiM4g67HVecyr;
            // </PinAssignments>
            
            return result;
        }
        #endregion Editable

         #region Disposing
        /// <summary>
        /// Each child is passed to CompilationHelper.SafeDispose, in field order.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(__p_DH3WIa0ITuRMhUEWWYWH1H);
            VL.Core.CompilationHelper.SafeDispose(__p_Po4f351hBw8OPUvQKRqs4d);
            VL.Core.CompilationHelper.SafeDispose(__p_RcE1ldv4typMGAdIKAwhnZ);
            VL.Core.CompilationHelper.SafeDispose(__p_Sq4ZzlNDA1hQYtU3hiknEP);
            VL.Core.CompilationHelper.SafeDispose(__p_Bh34r5ZTGXCOs5Mj3uWLf6);
        }
        /// <summary>
        /// This explicit interface path makes this node's service registry current for the duration
        /// of Dispose if none is current; the using block releases that when Dispose returns.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (var subscription = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        #endregion Disposing
        #region CopyConstruction
        public Throttle_CIMuYtlg9G1O8cUcSTCGy2(
        VL.Core.NodeContext __context__,
        uint __identity__)
        : base(__context__, __identity__)
        {
        }
        
        /// <summary>
        /// Shallow copy: the new instance shares the same child node references as other until
        /// Update or __WITH__ replaces them.
        /// </summary>
        internal Throttle_CIMuYtlg9G1O8cUcSTCGy2(
        Throttle_CIMuYtlg9G1O8cUcSTCGy2<T> other)
        : base(other)
        {
            __p_DH3WIa0ITuRMhUEWWYWH1H = other.__p_DH3WIa0ITuRMhUEWWYWH1H;
            __p_Po4f351hBw8OPUvQKRqs4d = other.__p_Po4f351hBw8OPUvQKRqs4d;
            __p_RcE1ldv4typMGAdIKAwhnZ = other.__p_RcE1ldv4typMGAdIKAwhnZ;
            __p_Sq4ZzlNDA1hQYtU3hiknEP = other.__p_Sq4ZzlNDA1hQYtU3hiknEP;
            __p_Bh34r5ZTGXCOs5Mj3uWLf6 = other.__p_Bh34r5ZTGXCOs5Mj3uWLf6;
        }
        
        /// <summary>
        /// Keys are "__p_" plus each field's PersistentId, not the field names. For each child,
        /// GetValueOrExisting is given the field by ref as the existing value, and the five results
        /// go through __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
            VL.Core.CompilationHelper.GetValueOrExisting<Changed_A8JGbead2bxNdnPybiEqVS<T>>(values, "__p_DH2NHg9VUhIXxYYYTBJW8T", ref __p_DH3WIa0ITuRMhUEWWYWH1H),
            VL.Core.CompilationHelper.GetValueOrExisting<MonoFlop_GeOV3KtNF5BPYMkYFPPAst>(values, "__p_Po7v644iDj7GWQjOABts3d", ref __p_Po4f351hBw8OPUvQKRqs4d),
            VL.Core.CompilationHelper.GetValueOrExisting<TogEdge_GJoUlOOEtqiM4g67HVecyr>(values, "__p_RcC3byl3xdfQYNiJWBiktA", ref __p_RcE1ldv4typMGAdIKAwhnZ),
            VL.Core.CompilationHelper.GetValueOrExisting<LFO_F48sA9CC7kzM1Y1LIpWRrD>(values, "__p_Sq4LjcXAG2rLKzQ4dogsEL", ref __p_Sq4ZzlNDA1hQYtU3hiknEP),
            VL.Core.CompilationHelper.GetValueOrExisting<SPH_RESwCzqU3iTMc4Ig82Av03<T>>(values, "__p_Bh82y1UQVDCDe8Xm1yBZw0", ref __p_Bh34r5ZTGXCOs5Mj3uWLf6));
        }
        
        internal Throttle_CIMuYtlg9G1O8cUcSTCGy2<T> __WITH__(
        Changed_A8JGbead2bxNdnPybiEqVS<T> __p_DH3WIa0ITuRMhUEWWYWH1H, 
        MonoFlop_GeOV3KtNF5BPYMkYFPPAst __p_Po4f351hBw8OPUvQKRqs4d, 
        TogEdge_GJoUlOOEtqiM4g67HVecyr __p_RcE1ldv4typMGAdIKAwhnZ, 
        LFO_F48sA9CC7kzM1Y1LIpWRrD __p_Sq4ZzlNDA1hQYtU3hiknEP, 
        SPH_RESwCzqU3iTMc4Ig82Av03<T> __p_Bh34r5ZTGXCOs5Mj3uWLf6
        )
        {
            var result = this;
            if (__GetContext__().IsImmutable)
            {
                Throttle_CIMuYtlg9G1O8cUcSTCGy2<T> copy;
                // Same reuse rule as in Update: an unchanged set of five children returns this,
                // and any difference yields a copy.
                if(__p_DH3WIa0ITuRMhUEWWYWH1H == this.__p_DH3WIa0ITuRMhUEWWYWH1H && __p_Po4f351hBw8OPUvQKRqs4d == this.__p_Po4f351hBw8OPUvQKRqs4d && __p_RcE1ldv4typMGAdIKAwhnZ == this.__p_RcE1ldv4typMGAdIKAwhnZ && __p_Sq4ZzlNDA1hQYtU3hiknEP == this.__p_Sq4ZzlNDA1hQYtU3hiknEP && __p_Bh34r5ZTGXCOs5Mj3uWLf6 == this.__p_Bh34r5ZTGXCOs5Mj3uWLf6)
                {
                    copy = result;
                }
                else
                {
                    copy = new Throttle_CIMuYtlg9G1O8cUcSTCGy2<T>(this);
                    copy.__p_DH3WIa0ITuRMhUEWWYWH1H = __p_DH3WIa0ITuRMhUEWWYWH1H;
                    copy.__p_Po4f351hBw8OPUvQKRqs4d = __p_Po4f351hBw8OPUvQKRqs4d;
                    copy.__p_RcE1ldv4typMGAdIKAwhnZ = __p_RcE1ldv4typMGAdIKAwhnZ;
                    copy.__p_Sq4ZzlNDA1hQYtU3hiknEP = __p_Sq4ZzlNDA1hQYtU3hiknEP;
                    copy.__p_Bh34r5ZTGXCOs5Mj3uWLf6 = __p_Bh34r5ZTGXCOs5Mj3uWLf6;
                }
                result = copy;
            }
            else
            {
                // Mutable context: the fields on this are overwritten and this is returned.
                this.__p_DH3WIa0ITuRMhUEWWYWH1H = __p_DH3WIa0ITuRMhUEWWYWH1H;
                this.__p_Po4f351hBw8OPUvQKRqs4d = __p_Po4f351hBw8OPUvQKRqs4d;
                this.__p_RcE1ldv4typMGAdIKAwhnZ = __p_RcE1ldv4typMGAdIKAwhnZ;
                this.__p_Sq4ZzlNDA1hQYtU3hiknEP = __p_Sq4ZzlNDA1hQYtU3hiknEP;
                this.__p_Bh34r5ZTGXCOs5Mj3uWLf6 = __p_Bh34r5ZTGXCOs5Mj3uWLf6;
            }
            return result;
        }
        #endregion CopyConstruction
    }
}
