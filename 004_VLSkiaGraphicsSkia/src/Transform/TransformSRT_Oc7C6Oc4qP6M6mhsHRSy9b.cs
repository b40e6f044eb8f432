/*
 * Applies a scale, rotation and translation to a Skia layer. Each Update builds the matrix from
 * the matrix given by Matrix CreateDefault instead of an incoming transformation, converts it to
 * an SKMatrix, and passes the layer through the TransformUpstream kept in the single slot field.
 * Create allocates that upstream while CreateDefault leaves it null, so Update depends on an
 * instance from Create. Slot replacement goes through __With__ and __WITH__, which copy or mutate
 * according to the context's immutability.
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
    [Element(TracingId = 26610u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "Oc7C6Oc4qP6M6mhsHRSy9b", Name = "TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b")]
    public partial class TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b : VLObject, IDisposable
    {
        /// <summary>
        /// Holds the upstream across Update calls. A copy made by the copy constructor shares this
        /// same object.
        /// </summary>
        [Element(TracingId = 26623u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "PIhr4HmFQI7LDEqUlg1EjH", Name = "__slot_PIhr4HmFQI7LDEqUlg1EjH")]
        public VL.Skia.TransformUpstream __slot_PIhr4HmFQI7LDEqUlg1EjH;
        /// <summary>
        /// Gives the new instance its identity and then lets __Create__ allocate the upstream.
        /// </summary>
        [CreateNew]
        public static TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b Create(NodeContext Node_Context)
        {
            var @this = new TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b(Node_Context, NewIdentity());
            return @this.__Create__(Node_Context);
        }
        /// <summary>
        /// The slot stays null here, so Update on this instance throws NullReferenceException when
        /// it reaches Upstream.Update.
        /// </summary>
        [CreateDefault()]
        public static TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b CreateDefault()
        {
            var @this = new TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b(NodeContext.Default, NewIdentity());
            return @this.__CreateDefault__();
        }

        /// <summary>
        /// Unlike the center variant, there is no Transformation or Center input. Scaling falls
        /// back to 1, 1 as its serialized default.
        /// </summary>
        public TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b Update(ILayer Input_In, [SerializedDefaultValueAttribute("1, 1", false)]Vector2 Scaling_In, float Rotation_In, Vector2 Translation_In, out ILayer Output_Out)
        {
            var Upstream = __slot_PIhr4HmFQI7LDEqUlg1EjH;
            Matrix SRT_Matrix = default(Matrix);
            // The base matrix comes from Matrix CreateDefault on every call, and the result is
            // written into SRT_Matrix through the ref argument.
            _CoreLibBasics_._2D.Transform._Operations_.TransformSRT(_CoreLibBasics_._3D.Matrix._Operations_.CreateDefault(), Scaling_In, Rotation_In, Translation_In, ref SRT_Matrix);
            // Converts to the SKMatrix type that TransformUpstream.Update expects.
            _2D._Operations_.ToSKMatrix_Matrix(SRT_Matrix, out SKMatrix SK_Matrix);
            // The layer produced by the upstream becomes Output_Out unchanged.
            Upstream.Update(Input_In, SK_Matrix, out ILayer Layer_Out);
            Output_Out = Layer_Out;
            return this;
        }

        /// <summary>
        /// Reads the slot entry by field name from values and forwards it to __WITH__.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) =>
            __WITH__(CompilationHelper.GetValueOrExisting(values, "__slot_PIhr4HmFQI7LDEqUlg1EjH", ref __slot_PIhr4HmFQI7LDEqUlg1EjH));
    }
    partial class TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b
    {
        public TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
        #region local constructors
        /// <summary>
        /// Shares the slot reference with other rather than creating a new upstream.
        /// </summary>
        internal TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b(TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b other) : base(other) 
        {
            this.__slot_PIhr4HmFQI7LDEqUlg1EjH = other.__slot_PIhr4HmFQI7LDEqUlg1EjH;
        }
        #endregion local constructors
        #region mutators
        public TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b __Create__(NodeContext Node_Context)
        {
            // Guards against stack exhaustion by throwing InsufficientExecutionStackException
            // before the upstream is allocated.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            this.__slot_PIhr4HmFQI7LDEqUlg1EjH = new VL.Skia.TransformUpstream();
            return this;
        }
        public TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b __CreateDefault__()
        {
            this.__slot_PIhr4HmFQI7LDEqUlg1EjH = null;
            return this;
        }
        
        /// <summary>
        /// Empty. The slot's upstream is not released here.
        /// </summary>
        public void Dispose()
        {
        }
        
        #endregion mutators
        #region equality
        internal TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b __WITH__(global::VL.Skia.TransformUpstream __slot_PIhr4HmFQI7LDEqUlg1EjH) 
        {
            var @this = this;
            // When immutable, the same slot reference returns this, and a different one returns a
            // copy with only the slot swapped.
            if (__GetContext__().IsImmutable)
            {
                var __this__ =  (object.ReferenceEquals(__slot_PIhr4HmFQI7LDEqUlg1EjH, this.__slot_PIhr4HmFQI7LDEqUlg1EjH)
                 ?  this
                 : new TransformSRT_Oc7C6Oc4qP6M6mhsHRSy9b(this) {__slot_PIhr4HmFQI7LDEqUlg1EjH = __slot_PIhr4HmFQI7LDEqUlg1EjH});
                @this = __this__;
            }
            else
            {
                // When mutable, the field is assigned directly and this is returned.
                this.__slot_PIhr4HmFQI7LDEqUlg1EjH = __slot_PIhr4HmFQI7LDEqUlg1EjH;}
            return @this;
        }
        #endregion equality
        void IDisposable.Dispose()
        {
            // Puts this object's service registry in place only if none is current, then runs
            // Dispose inside that scope.
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
    }
}

#pragma warning restore 219, 162
