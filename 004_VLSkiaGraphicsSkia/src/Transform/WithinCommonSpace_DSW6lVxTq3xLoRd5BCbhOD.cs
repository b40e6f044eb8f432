/*
 * Draws an input layer within a chosen CommonSpace, with "Normalized" as the serialized default,
 * by driving a SetSpaceUpstream2 held in X, and exposes that upstream's transformation matrix.
 * __Create__ puts a new SetSpaceUpstream2 into X and leaves the slot field at its default. Each
 * Update passes the input and space to X and then records X in the slot field. In an immutable
 * context this returns a copy of the object whenever the slot does not already hold the same
 * reference as X. Transformation reads X and changes no state. __With__ lets either field be
 * replaced by name from a dictionary.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Transform
{
    [Serializable]
    [Element(TracingId = 26723u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "DSW6lVxTq3xLoRd5BCbhOD", Name = "WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD")]
    public class WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD : VLObject, IDisposable
    {
        /// <summary>
        /// Starts at default and is set to X by Update, so it lags behind X until the first Update
        /// has run.
        /// </summary>
        [Element(TracingId = 26743u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "UPp7adPQLunMtlfkFN0y5o", Name = "__slot_UPp7adPQLunMtlfkFN0y5o")]
        public SetSpaceUpstream2 __slot_UPp7adPQLunMtlfkFN0y5o;

        /// <summary>
        /// The upstream that does the work; Update and Transformation both read it, and only
        /// __Create__, the copy constructor and __WITH__ assign it.
        /// </summary>
        [Element(TracingId = 26735u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "Mb5FvCgFQp6OKtd19thg9P", Name = "X")]
        public SetSpaceUpstream2 X;

        [CreateNew]
        public static WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD Create(NodeContext Node_Context)
        {
            var instance = new WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD(Node_Context, VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [CreateDefault]
        public static WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD CreateDefault()
        {
            var instance = new WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD(NodeContext.Default, VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        public WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD Update(ILayer Input_In, [SerializedDefaultValueAttribute("Normalized", false)] CommonSpace Space_In, out ILayer Output_Out)
        {
            var layer_In = this.X;
            ILayer __temp;
            // The space argument comes after the out parameter in this call.
            layer_In.Update(Input_In, out __temp, Space_In);
            Output_Out = __temp;
            var __result__ = this;
            if (this.__GetContext__().IsImmutable)
            {
                // Example: right after __Create__, X is a new instance while the slot is default,
                // so the first Update in an immutable context returns a copy. Later Updates find
                // the same reference in the slot and return this.
                var __instance__ = (object)layer_In == (object)this.__slot_UPp7adPQLunMtlfkFN0y5o ? __result__ : new WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD(this);
                __instance__.__slot_UPp7adPQLunMtlfkFN0y5o = layer_In;
                __result__ = __instance__;
            }
            else { this.__slot_UPp7adPQLunMtlfkFN0y5o = layer_In; }
            return __result__;
        }

        /// <summary>
        /// X is upcast to SetSpaceUpstreamBase to read its Transformation, which gives whatever
        /// matrix X holds at the time of the call.
        /// </summary>
        public WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD Transformation(out SkiaSharp.SKMatrix Transformation_Out)
        {
            var Transformation = ((SetSpaceUpstreamBase)this.X).Transformation;
            Transformation_Out = Transformation;
            return this;
        }

        public WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD __Create__(NodeContext Node_Context)
        {
            // Guards against stack exhaustion before nested construction, throwing
            // InsufficientExecutionStackException when little stack remains.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var @X = new VL.Skia.SetSpaceUpstream2();
            var @__instance__ = this;
            // The slot is left empty here and filled by the first Update.
            this.__slot_UPp7adPQLunMtlfkFN0y5o = default(VL.Skia.SetSpaceUpstream2);
            this.X = @X;
            return @__instance__;
        }
    
        public WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD __CreateDefault__()
        {
            var @__instance__ = this;
            this.__slot_UPp7adPQLunMtlfkFN0y5o = default(VL.Skia.SetSpaceUpstream2);
            this.X = default(VL.Skia.SetSpaceUpstream2);
            return @__instance__;
    
        }
        
        public void Dispose()
        {
            
        }
        
        void IDisposable.Dispose()
        {
            // Makes this object's service registry current for the Dispose call when no registry
            // is current.
            using (var subscription = __GetServiceRegistry__().MakeCurrentIfNone())
                Dispose();
        }
        public WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD(NodeContext __context__, uint __identity__) : base (__context__, __identity__)
        {
        }

    	/// <summary>
    	/// A shallow copy: both fields keep referencing the source's upstream objects.
    	/// </summary>
    	internal WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD(WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD other) : base(other)
    	{
            this.__slot_UPp7adPQLunMtlfkFN0y5o = other.__slot_UPp7adPQLunMtlfkFN0y5o;
            this.X = other.X;
    	}
    
    	protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this.__WITH__(
                CompilationHelper.GetValueOrExisting(values, nameof(__slot_UPp7adPQLunMtlfkFN0y5o), ref __slot_UPp7adPQLunMtlfkFN0y5o),
                CompilationHelper.GetValueOrExisting(values, nameof(X), ref X));
        }
        
        internal WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD __WITH__(SetSpaceUpstream2 __slot_UPp7adPQLunMtlfkFN0y5o, SetSpaceUpstream2 X)
        {
            var __result__ = this;
            if (this.__GetContext__().IsImmutable)
            {
                // A copy is needed when either field would change by reference, so that the
                // immutable original keeps its values.
                var __instance__ = (object)__slot_UPp7adPQLunMtlfkFN0y5o == (object)this.__slot_UPp7adPQLunMtlfkFN0y5o && (object)X == (object)this.X ? __result__ : new WithinCommonSpace_DSW6lVxTq3xLoRd5BCbhOD(this);
                __instance__.__slot_UPp7adPQLunMtlfkFN0y5o = __slot_UPp7adPQLunMtlfkFN0y5o;
                __instance__.X = X;
                __result__ = __instance__;
            }
            else
            {
                // In a mutable context both fields are overwritten in place and the same instance
                // is returned.
                this.__slot_UPp7adPQLunMtlfkFN0y5o = __slot_UPp7adPQLunMtlfkFN0y5o;
                this.X = X;
            }
            return __result__;
        }
    }
}
