/*
 * Holds a paint and, on each Update, derives a new paint from the incoming paint and a Color4
 * through State's WithInputAndColorAndNoShader, passing it out as Output. Create seeds State with
 * a paint built in a sub-context of the node, while CreateDefault uses the default paint. Update
 * and __WITH__ follow the same rule: in an immutable context a changed State goes into a copy and
 * this instance stays untouched, otherwise State is overwritten in place.
 */
#pragma warning disable 105

#pragma warning restore 105

using System; 
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Reactive;
using VL.Core;
using VL.Core.CompilerServices;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Paint
{
    [System.Serializable]
    [VL.Core.Element(TracingId=23737, DocumentId="TTuiw20kKkCQVOiomg84XZ", PersistentId="ErmwE010oOSLqOYWImAOgN", Name="SetColor_ErmwE010oOSLqOYWImAOgN")]
    public class SetColor_ErmwE010oOSLqOYWImAOgN : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Current paint, read and replaced by Update and __WITH__; Create or CreateDefault must
        /// set it first.
        /// </summary>
        [VL.Core.Element(TracingId=23749, DocumentId="TTuiw20kKkCQVOiomg84XZ", PersistentId="KSKiga5vPh8LmeDsMP5AlZ", Name="State")]
        public SkiaPaint_R State;
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static SetColor_ErmwE010oOSLqOYWImAOgN Create(VL.Core.NodeContext Node_Context)
        {
            var instance=new SetColor_ErmwE010oOSLqOYWImAOgN(Node_Context, NewIdentity());
            // The constructor only assigns context and identity, and __Create__ then fills State.
            return instance.__Create__(Node_Context);
        }
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static SetColor_ErmwE010oOSLqOYWImAOgN CreateDefault()
        {
            var instance=new SetColor_ErmwE010oOSLqOYWImAOgN(VL.Core.NodeContext.Default, NewIdentity());
            return instance.__CreateDefault__();
        }
        public SetColor_ErmwE010oOSLqOYWImAOgN Update(SkiaPaint_R Input_In, Stride.Core.Mathematics.Color4 Value_In, out _VL_Skia_.Graphics.Skia.SkiaPaint_R Output_Out)
        {
            // The new paint is computed from the previous State and the inputs, so Output reflects
            // this call's color.
            var newState=State.WithInputAndColorAndNoShader(Input_In, Value_In);
            var output=newState;
            Output_Out=output;
            var result=this;
            if(__GetContext__().IsImmutable)
            {
                SetColor_ErmwE010oOSLqOYWImAOgN copy;
                // When the paint is unchanged, the same instance is returned and no copy is
                // allocated.
                if(newState == State)
                {
                    copy=result;
                }
                else
                {
                    // A copy keeps holders of the old instance seeing the old State.
                    copy=new SetColor_ErmwE010oOSLqOYWImAOgN(this);
                    copy.State=newState;
                }
                result=copy;
            }
            else
            {
                // In a mutable context the node changes in place and Update returns this.
                State=newState;
            }
            return result;
        }
        public SetColor_ErmwE010oOSLqOYWImAOgN __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // before nested creation goes deeper.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The paint gets its own sub-context under this node, keyed by fixed ids.
            var paint=SkiaPaint_R.Create(Node_Context.CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "IbAxMNiJcj2ViqnsA41CF4", 23750u));
            var result=this;
            State=paint;
            return result;
        }
        public SetColor_ErmwE010oOSLqOYWImAOgN __CreateDefault__()
        {
            var result=this;
            State=SkiaPaint_R.CreateDefault();
            return result;
        }
        /// <summary>
        /// Holds no resources of its own, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
        void IDisposable.Dispose()
        {
            // Makes the service registry current for the call only if none is current, and
            // restores the previous state on leaving.
            using (var subscription = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        #region VL.Core.IVLObject implementation
        public SetColor_ErmwE010oOSLqOYWImAOgN(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
        internal SetColor_ErmwE010oOSLqOYWImAOgN(SetColor_ErmwE010oOSLqOYWImAOgN other) : base(other)
        {
            State = other.State;
        }
        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // State is taken from the dictionary when present; otherwise the existing field value
            // is kept.
            return __WITH__(
                CompilationHelper.GetValueOrExisting(values, "State", ref State));
        }
        internal SetColor_ErmwE010oOSLqOYWImAOgN __WITH__(SkiaPaint_R State)
        {
            var result=this;
            if(__GetContext__().IsImmutable)
            {
                SetColor_ErmwE010oOSLqOYWImAOgN copy;
                if(State == this.State)
                {
                    copy=result;
                }
                else
                {
                    copy=new SetColor_ErmwE010oOSLqOYWImAOgN(this);
                    copy.State=State;
                }
                result=copy;
            }
            else
            {
                this.State=State;
            }
            return result;
        }
        #endregion
    }
}
