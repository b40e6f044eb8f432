/*
 * Wraps a reusable Skia layer transform stage. Each Update builds a scale, rotate and translate
 * matrix around a center point on top of an incoming transformation, converts it to an SKMatrix,
 * and runs the input layer through the TransformUpstream held in the single slot field. Create
 * fills that slot and CreateDefault leaves it null, so Update relies on an instance made by
 * Create. __With__ and __WITH__ replace the slot, either in place or on a copy, depending on
 * whether the context is immutable.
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
    [Element(TracingId = 26660u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "IDRH5HnCHo2Mp7t8yu2gaA", Name = "TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA")]
    public partial class TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA : VLObject, IDisposable
    {
        /// <summary>
        /// The only state. It persists across Update calls and is shared by reference with any copy
        /// made by the copy constructor.
        /// </summary>
        [Element(TracingId = 26674u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "Bl8toa8QOKlQSLIRS4vheR", Name = "__slot_Bl8toa8QOKlQSLIRS4vheR")]
        public VL.Skia.TransformUpstream __slot_Bl8toa8QOKlQSLIRS4vheR;
        /// <summary>
        /// Assigns a fresh identity, then fills the slot through __Create__.
        /// </summary>
        [CreateNew]
        public static TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA Create(NodeContext Node_Context)
        {
            var @this = new TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA(Node_Context, NewIdentity());
            return @this.__Create__(Node_Context);
        }
        /// <summary>
        /// Yields an instance with a null slot, so calling Update on it dereferences null and
        /// throws NullReferenceException.
        /// </summary>
        [CreateDefault()]
        public static TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA CreateDefault()
        {
            var @this = new TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA(NodeContext.Default, NewIdentity());
            return @this.__CreateDefault__();
        }

        /// <summary>
        /// Scaling defaults to 1, 1 when not serialized otherwise. Output_Out is whatever layer the
        /// upstream hands back, and returning this keeps the same upstream for the next call.
        /// </summary>
        public TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA Update(ILayer Input_In, Matrix Transformation_In, [SerializedDefaultValueAttribute("1, 1", false)]Vector2 Scaling_In, float Rotation_In, Vector2 Translation_In, Vector2 Center_In, out ILayer Output_Out)
        {
            var Upstream = __slot_Bl8toa8QOKlQSLIRS4vheR;
            Matrix SRT_Matrix = default(Matrix);
            // The combined matrix of Transformation_In, scaling, rotation, translation and center
            // comes back through the ref argument into SRT_Matrix.
            _CoreLibBasics_._2D.Transform._Operations_.TransformSRT_Center(Transformation_In, Scaling_In, Rotation_In, Translation_In, Center_In, ref SRT_Matrix);
            // The upstream takes a SkiaSharp SKMatrix, so the Stride Matrix is converted before
            // the call.
            _2D._Operations_.ToSKMatrix_Matrix(SRT_Matrix, out SKMatrix SK_Matrix);
            Upstream.Update(Input_In, SK_Matrix, out ILayer Layer_Out);
            Output_Out = Layer_Out;
            return this;
        }

        /// <summary>
        /// Fetches the slot value under its field name from values and hands it to __WITH__.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) =>
            __WITH__(CompilationHelper.GetValueOrExisting(values, "__slot_Bl8toa8QOKlQSLIRS4vheR", ref __slot_Bl8toa8QOKlQSLIRS4vheR));
    }
    partial class TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA
    {
        public TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
        #region local constructors
        /// <summary>
        /// Copies the slot reference, so the original and the copy drive the same TransformUpstream
        /// object.
        /// </summary>
        internal TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA(TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA other) : base(other) 
        {
            this.__slot_Bl8toa8QOKlQSLIRS4vheR = other.__slot_Bl8toa8QOKlQSLIRS4vheR;
        }
        #endregion local constructors
        #region mutators
        public TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack is left, stopping
            // deeply nested creation before anything is allocated.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            this.__slot_Bl8toa8QOKlQSLIRS4vheR = new VL.Skia.TransformUpstream();
            return this;
        }
        public TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA __CreateDefault__()
        {
            this.__slot_Bl8toa8QOKlQSLIRS4vheR = null;
            return this;
        }
        
        /// <summary>
        /// Has no body, so the upstream in the slot is left untouched here.
        /// </summary>
        public void Dispose()
        {
        }
        
        #endregion mutators
        #region equality
        internal TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA __WITH__(global::VL.Skia.TransformUpstream __slot_Bl8toa8QOKlQSLIRS4vheR) 
        {
            var @this = this;
            // In an immutable context this instance is never changed. Passing the identical slot
            // reference returns this, and any other value yields a copy carrying the new slot.
            if (__GetContext__().IsImmutable)
            {
                var __this__ =  (object.ReferenceEquals(__slot_Bl8toa8QOKlQSLIRS4vheR, this.__slot_Bl8toa8QOKlQSLIRS4vheR)
                 ?  this
                 : new TransformSRT_Center_IDRH5HnCHo2Mp7t8yu2gaA(this) {__slot_Bl8toa8QOKlQSLIRS4vheR = __slot_Bl8toa8QOKlQSLIRS4vheR});
                @this = __this__;
            }
            else
            {
                // In a mutable context the slot is overwritten in place and the same instance is
                // returned.
                this.__slot_Bl8toa8QOKlQSLIRS4vheR = __slot_Bl8toa8QOKlQSLIRS4vheR;}
            return @this;
        }
        #endregion equality
        /// <summary>
        /// Makes this object's service registry current for the call only when no registry is
        /// current yet.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
    }
}

#pragma warning restore 219, 162
