/*
 * Passes a Skia layer through a caller-supplied transformation. Each Update converts the given
 * Stride Matrix straight to an SKMatrix, with no scale, rotate or translate step, and feeds it
 * with the input layer to the TransformUpstream stored in the single slot field. Create sets up
 * that upstream and CreateDefault leaves the slot null, so only instances from Create can run
 * Update. __With__ and __WITH__ swap the slot in place or on a copy, depending on context
 * immutability.
 */
using System;
using System.Collections.Generic;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Skia;

#pragma warning disable 219, 162

namespace _VL_Skia_.Graphics.Skia.Transform
{
    [Serializable]
    [Element(TracingId = 26545u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "FwX2Jt8yhtVOKxyXSTS8pk", Name = "Transform_FwX2Jt8yhtVOKxyXSTS8pk")]
    public partial class Transform_FwX2Jt8yhtVOKxyXSTS8pk : VLObject, IDisposable
    {
        /// <summary>
        /// Persistent upstream reused by every Update. The copy constructor shares it by reference.
        /// </summary>
        [Element(TracingId = 26559u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "IRzQvmbe6PCLGlNQfuTmEU", Name = "__slot_IRzQvmbe6PCLGlNQfuTmEU")]
        public VL.Skia.TransformUpstream __slot_IRzQvmbe6PCLGlNQfuTmEU;
        /// <summary>
        /// Creates the instance with a new identity, then __Create__ allocates the upstream.
        /// </summary>
        [CreateNew]
        public static Transform_FwX2Jt8yhtVOKxyXSTS8pk Create(NodeContext Node_Context)
        {
            var @this = new Transform_FwX2Jt8yhtVOKxyXSTS8pk(Node_Context, NewIdentity());
            return @this.__Create__(Node_Context);
        }
        /// <summary>
        /// Leaves the slot null, so Update on this instance fails with NullReferenceException.
        /// </summary>
        [CreateDefault()]
        public static Transform_FwX2Jt8yhtVOKxyXSTS8pk CreateDefault()
        {
            var @this = new Transform_FwX2Jt8yhtVOKxyXSTS8pk(NodeContext.Default, NewIdentity());
            return @this.__CreateDefault__();
        }

        /// <summary>
        /// Transformation_In is used as is, so any composition of scale, rotation or translation
        /// must already be in it.
        /// </summary>
        public Transform_FwX2Jt8yhtVOKxyXSTS8pk Update(ILayer Input_In, Matrix Transformation_In, out ILayer Output_Out)
        {
            var Upstream = __slot_IRzQvmbe6PCLGlNQfuTmEU;
            // The only conversion step: Stride Matrix to the SKMatrix taken by the upstream.
            _2D._Operations_.ToSKMatrix_Matrix(Transformation_In, out SKMatrix SK_Matrix);
            Upstream.Update(Input_In, SK_Matrix, out ILayer Layer_Out);
            Output_Out = Layer_Out;
            return this;
        }

        /// <summary>
        /// Picks the slot value for this field name out of values and applies it through __WITH__.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) =>
            __WITH__(CompilationHelper.GetValueOrExisting(values, "__slot_IRzQvmbe6PCLGlNQfuTmEU", ref __slot_IRzQvmbe6PCLGlNQfuTmEU));
    }
    partial class Transform_FwX2Jt8yhtVOKxyXSTS8pk
    {
        public Transform_FwX2Jt8yhtVOKxyXSTS8pk(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
        #region local constructors
        /// <summary>
        /// Keeps the same upstream reference as other.
        /// </summary>
        internal Transform_FwX2Jt8yhtVOKxyXSTS8pk(Transform_FwX2Jt8yhtVOKxyXSTS8pk other) : base(other) 
        {
            this.__slot_IRzQvmbe6PCLGlNQfuTmEU = other.__slot_IRzQvmbe6PCLGlNQfuTmEU;
        }
        #endregion local constructors
        #region mutators
        public Transform_FwX2Jt8yhtVOKxyXSTS8pk __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException if the stack is nearly exhausted, before
            // allocating.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            this.__slot_IRzQvmbe6PCLGlNQfuTmEU = new VL.Skia.TransformUpstream();
            return this;
        }
        public Transform_FwX2Jt8yhtVOKxyXSTS8pk __CreateDefault__()
        {
            this.__slot_IRzQvmbe6PCLGlNQfuTmEU = null;
            return this;
        }
        
        /// <summary>
        /// No work is done, and the upstream stays as it is.
        /// </summary>
        public void Dispose()
        {
        }
        
        #endregion mutators
        #region equality
        internal Transform_FwX2Jt8yhtVOKxyXSTS8pk __WITH__(global::VL.Skia.TransformUpstream __slot_IRzQvmbe6PCLGlNQfuTmEU) 
        {
            var @this = this;
            // Immutable contexts return this for an identical slot reference, or a new copy
            // holding the new slot.
            if (__GetContext__().IsImmutable)
            {
                var __this__ =  (object.ReferenceEquals(__slot_IRzQvmbe6PCLGlNQfuTmEU, this.__slot_IRzQvmbe6PCLGlNQfuTmEU)
                 ?  this
                 : new Transform_FwX2Jt8yhtVOKxyXSTS8pk(this) {__slot_IRzQvmbe6PCLGlNQfuTmEU = __slot_IRzQvmbe6PCLGlNQfuTmEU});
                @this = __this__;
            }
            else
            {
                // Mutable contexts assign the field in place.
                this.__slot_IRzQvmbe6PCLGlNQfuTmEU = __slot_IRzQvmbe6PCLGlNQfuTmEU;}
            return @this;
        }
        #endregion equality
        void IDisposable.Dispose()
        {
            // Makes the service registry current only when none already is, so Dispose runs with
            // one available.
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
    }
}

#pragma warning restore 219, 162
