/*
 * Scales an input layer by one factor: Update builds a Stride matrix from that factor, converts it
 * to a SkiaSharp matrix and hands both the layer and matrix to the TransformUpstream kept in the
 * slot field, whose result becomes the output layer. Create fills the slot with a new
 * TransformUpstream through __Create__, while CreateDefault leaves the slot at its default value.
 * __With__ and __WITH__ swap the slot: in an immutable context they return a copy when the new
 * value is a different reference, otherwise they change this instance in place.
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
    [Element(TracingId = 26761u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "RgE8SxjSPdCO6frhV40GAB", Name = "UniformScale_RgE8SxjSPdCO6frhV40GAB")]
    public class UniformScale_RgE8SxjSPdCO6frhV40GAB : VLObject, IDisposable
    {
        /// <summary>
        /// Set by __Create__ and read on every Update; Update itself never replaces it.
        /// </summary>
        [Element(TracingId = 26774u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "C1D4awWnSeTLnUjmCXcFHs", Name = "__slot_C1D4awWnSeTLnUjmCXcFHs")]
        public TransformUpstream __slot_C1D4awWnSeTLnUjmCXcFHs;

        [CreateNew]
        public static UniformScale_RgE8SxjSPdCO6frhV40GAB Create(NodeContext Node_Context)
        {
            var instance = new UniformScale_RgE8SxjSPdCO6frhV40GAB(Node_Context, VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [CreateDefault]
        public static UniformScale_RgE8SxjSPdCO6frhV40GAB CreateDefault()
        {
            var instance = new UniformScale_RgE8SxjSPdCO6frhV40GAB(NodeContext.Default, VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        /// <summary>
        /// Returns this unchanged, because the slot object keeps whatever state it needs. The
        /// serialized default for Scaling_In is 1.
        /// </summary>
        public UniformScale_RgE8SxjSPdCO6frhV40GAB Update(ILayer Input_In, [SerializedDefaultValueAttribute("1", false)] System.Single Scaling_In, out ILayer Output_Out)
        {
            var setupstream_in = this.__slot_C1D4awWnSeTLnUjmCXcFHs;
            global::Stride.Core.Mathematics.Matrix m = default;
            // Passes the factor together with the matrix from Matrix CreateDefault; the result is
            // written into m by reference.
            _CoreLibBasics_._2D.Transform._Operations_.UniformScale(
                _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault(),
                Scaling_In,
                ref m);
            global::SkiaSharp.SKMatrix SKMatrix_transform;
            // The upstream takes a SkiaSharp matrix, so the Stride matrix is converted first.
            _VL_Skia_._2D._Operations_.ToSKMatrix_Matrix(m, out SKMatrix_transform);
            ILayer __temp;
            setupstream_in.Update(Input_In, SKMatrix_transform, out __temp);
            Output_Out = __temp;
            return this;
        }

        public UniformScale_RgE8SxjSPdCO6frhV40GAB __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when little stack is left, instead of
            // overflowing during deeply nested creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var @__slot_C1D4awWnSeTLnUjmCXcFHs = new VL.Skia.TransformUpstream();
            var @__instance__ = this;
            this.__slot_C1D4awWnSeTLnUjmCXcFHs = @__slot_C1D4awWnSeTLnUjmCXcFHs;
            return @__instance__;
        }
    
        public UniformScale_RgE8SxjSPdCO6frhV40GAB __CreateDefault__()
        {
            var @__instance__ = this;
            this.__slot_C1D4awWnSeTLnUjmCXcFHs = default(VL.Skia.TransformUpstream);
            return @__instance__;
    
        }
        
        public void Dispose()
        {
            
        }
        
        void IDisposable.Dispose()
        {
            // Makes this object's service registry current while Dispose runs if none is current;
            // the subscription is released when the using block ends.
            using (var subscription = __GetServiceRegistry__().MakeCurrentIfNone())
                Dispose();
        }
        public UniformScale_RgE8SxjSPdCO6frhV40GAB(NodeContext __context__, uint __identity__) : base (__context__, __identity__)
        {
        }

    	/// <summary>
    	/// A shallow copy, so the copy and the source share the same TransformUpstream instance.
    	/// </summary>
    	internal UniformScale_RgE8SxjSPdCO6frhV40GAB(UniformScale_RgE8SxjSPdCO6frhV40GAB other) : base(other)
    	{
            this.__slot_C1D4awWnSeTLnUjmCXcFHs = other.__slot_C1D4awWnSeTLnUjmCXcFHs;
    	}
    
    	protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this.__WITH__(
                CompilationHelper.GetValueOrExisting(values, nameof(__slot_C1D4awWnSeTLnUjmCXcFHs), ref __slot_C1D4awWnSeTLnUjmCXcFHs));
        }
        
        internal UniformScale_RgE8SxjSPdCO6frhV40GAB __WITH__(TransformUpstream __slot_C1D4awWnSeTLnUjmCXcFHs)
        {
            var __result__ = this;
            if (this.__GetContext__().IsImmutable)
            {
                // Compares by reference: the same slot object returns this, and a different one
                // clones first so that the original stays unchanged.
                var __instance__ = (object)__slot_C1D4awWnSeTLnUjmCXcFHs == (object)this.__slot_C1D4awWnSeTLnUjmCXcFHs ? __result__ : new UniformScale_RgE8SxjSPdCO6frhV40GAB(this);
                __instance__.__slot_C1D4awWnSeTLnUjmCXcFHs = __slot_C1D4awWnSeTLnUjmCXcFHs;
                __result__ = __instance__;
            }
            else
            {
                // In a mutable context the field is overwritten and the same instance is returned.
                this.__slot_C1D4awWnSeTLnUjmCXcFHs = __slot_C1D4awWnSeTLnUjmCXcFHs;
            }
            return __result__;
        }
    }
}
