/*
 * A node that applies a shader to a paint. Each Update passes the incoming paint and shader to the
 * held State's WithInputAndShader, then stores the returned paint as the new State and also hands
 * it out as Output. Instances come from Create or CreateDefault, which construct the object and
 * then fill State. When the node's context is immutable, Update and __WITH__ leave this object as
 * it is and return a copy holding the new State; otherwise they overwrite State in place.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.IO;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;


using _VL_Skia_.Graphics.Skia.Internal;

namespace _VL_Skia_.Graphics.Skia.Paint
{
    [System.SerializableAttribute()]
    [VL.Core.ElementAttribute(TracingId = 23959u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "HaUZB0OOWJZP67JvPLHLQI", Name = "SetShader_HaUZB0OOWJZP67JvPLHLQI")]
    public class SetShader_HaUZB0OOWJZP67JvPLHLQI : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// The paint from the last Update; its WithInputAndShader produces the next one. It must be
        /// filled by __Create__ or __CreateDefault__ before Update runs.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 23971u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "QsYpixZir2iPDWfSJwGURI", Name = "State")]
        public SkiaPaint_R State;
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static SetShader_HaUZB0OOWJZP67JvPLHLQI Create(VL.Core.NodeContext Node_Context)
        {
            SetShader_HaUZB0OOWJZP67JvPLHLQI node = new SetShader_HaUZB0OOWJZP67JvPLHLQI(Node_Context, VL.Core.VLObject.NewIdentity());
            // The constructor alone leaves State unset, so __Create__ must follow.
            return node.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static SetShader_HaUZB0OOWJZP67JvPLHLQI CreateDefault()
        {
            SetShader_HaUZB0OOWJZP67JvPLHLQI node = new SetShader_HaUZB0OOWJZP67JvPLHLQI(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
            return node.__CreateDefault__();
        }
        
        public SetShader_HaUZB0OOWJZP67JvPLHLQI Update(SkiaPaint_R Input_In, SkiaSharp.SKShader Value_In, out SkiaPaint_R Output_Out)
        {
            // State is the receiver here, not the result's source alone, so the output depends on
            // what the previous call stored.
            SkiaPaint_R Output = State.WithInputAndShader(Input_In, Value_In);
            SkiaPaint_R Output_38;
            Output_38 = Output;
            Output_Out = Output_38;
            var __result__ = this;
            if (__GetContext__().IsImmutable)
            {
                // Only the identical instance avoids a copy; a different but equal paint still
                // yields a new node.
                if (object.ReferenceEquals(Output, this.State))
                {
                    __result__ = this;
                }
                else
                {
                    // The copy constructor carries over identity and State, and the new State then
                    // replaces it on the copy only.
                    __result__ = new SetShader_HaUZB0OOWJZP67JvPLHLQI(this);
                    __result__.State = Output;
                }
                
            }
            else
            {
                this.State = Output;
            }
            
            return __result__;
        }
        
        public SetShader_HaUZB0OOWJZP67JvPLHLQI __Create__(VL.Core.NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // State gets its own sub-context under this node's context, keyed by the given ids.
            SkiaPaint_R DefaultValue_E8dWebukeUIPM9KeWb2LyT = SkiaPaint_R.Create(Node_Context.CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "MFh463fePZ9Zh4GKo7ImmY", 23972u));
            var __result__ = this;
            State = DefaultValue_E8dWebukeUIPM9KeWb2LyT;
            return __result__;
        }
        
        public SetShader_HaUZB0OOWJZP67JvPLHLQI __CreateDefault__()
        {
            var __result__ = this;
            // Uses the parameterless default paint, matching CreateDefault's use of the default
            // node context.
            State = SkiaPaint_R.CreateDefault();
            return __result__;
        }
        
        public void Dispose()
        {
        }
        
        void System.IDisposable.Dispose()
        {
            // Makes this node's service registry current only when none already is, for the
            // duration of Dispose.
            using (VL.Core.ServiceRegistry.CurrentSubscription cs = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        public SetShader_HaUZB0OOWJZP67JvPLHLQI(VL.Core.NodeContext __context__, uint __identity__) : 
                base(__context__, __identity__)
        {
        }
        
        internal SetShader_HaUZB0OOWJZP67JvPLHLQI(SetShader_HaUZB0OOWJZP67JvPLHLQI other) : 
                base(other)
        {
            State = other.State;
        }

        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Reads the value named State from the dictionary, falling back to the current field,
            // and routes it through __WITH__ so the immutable rules still apply.
            return this.__WITH__(
                VL.Core.CompilationHelper.GetValueOrExisting<_VL_Skia_.Graphics.Skia.SkiaPaint_R>(values, nameof(State), ref State));
        }
        
        internal SetShader_HaUZB0OOWJZP67JvPLHLQI __WITH__(_VL_Skia_.Graphics.Skia.SkiaPaint_R State)
        {
            var __result__ = this;
            if (__GetContext__().IsImmutable)
            {
                if (object.ReferenceEquals(State, this.State))
                {
                    __result__ = this;
                }
                else
                {
                    __result__ = new SetShader_HaUZB0OOWJZP67JvPLHLQI(this);
                    __result__.State = State;
                }
                
            }
            else
            {
                this.State = State;
            }
            
            return __result__;
        }
    }
}
