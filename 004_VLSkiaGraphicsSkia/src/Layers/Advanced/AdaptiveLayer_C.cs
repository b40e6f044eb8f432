/*
 * Exposes a function from a rectangle to a layer as a Skia layer, rendering and behavior, keeping
 * that function in a single slot. Update replaces the function. Render_ and Notify_ each hand the
 * caller and the function to the adaptive operation, which produces a layer, and then forward the
 * call to that layer. The explicit interface members make this object's service registry current
 * only when none is, then run Render_ or Notify_. Create and CreateDefault fill the slot with a
 * default delegate, so a fresh instance already has a function before Update runs.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using Stride.Core.Mathematics;
using SkiaSharp;
using System.Windows.Forms;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Layers.Advanced
{
    /// <summary>
    /// No layer is kept in a field, so the layer is worked out again on every Render_ or Notify_
    /// call instead of being cached.
    /// </summary>
    [System.Serializable]
    [Element(TracingId = 34247u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "PHjAotMslDyLuVyOS2Ux8a", Name = "AdaptiveLayer_C")]
    public class AdaptiveLayer_C : VLObject,
        VL.Skia.ILayer,
        VL.Skia.IRendering,
        VL.Skia.IBehavior,
        IDisposable
    {
        /// <summary>
        /// The only state of the node. Update, __WITH__ and the copy constructor replace it, and
        /// __Create__ or __CreateDefault__ set it to a default delegate.
        /// </summary>
        [Element(TracingId = 34261u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "N6ojRNcILCBOhQRgAx7eTE", Name = "__slot_N6ojRNcILCBOhQRgAx7eTE")]
        public Func<RectangleF, ILayer> __slot_N6ojRNcILCBOhQRgAx7eTE;

        /// <summary>
        /// Stores the input without checking it, so a null function is kept as it is, and returns
        /// this so calls can chain.
        /// </summary>
        public AdaptiveLayer_C Update(Func<RectangleF, ILayer> LayerOnDemand_In)
        {
            __slot_N6ojRNcILCBOhQRgAx7eTE = LayerOnDemand_In;
            return this;
        }

        /// <summary>
        /// Result_Out is exactly what the resolved layer's Notify returns; the method itself
        /// returns this.
        /// </summary>
        public AdaptiveLayer_C Notify_(VL.Lib.IO.Notifications.INotification Notification_In, VL.Skia.CallerInfo Caller_In, out bool Result_Out)
        {
            var _LayerDynamicRemove_LayerDynamicRemove_p1 = __slot_N6ojRNcILCBOhQRgAx7eTE;
            ILayer _LayerAdaptive_Layer;
            // Because the layer is resolved here on each call, a function changed through Update
            // takes effect on the next notification.
            _VL_Skia_.Graphics.Skia.Layers.AdaptiveLayer.Advanced._Operations_.___<ILayer>(Caller_In, _LayerDynamicRemove_LayerDynamicRemove_p1, out _LayerAdaptive_Layer);

            var _Notify_p0 = _LayerAdaptive_Layer.Notify(Notification_In, Caller_In);
            Result_Out = _Notify_p0;
            return this;
        }

        /// <summary>
        /// Follows the same path as Notify_: it reads the slot, resolves the layer for this caller
        /// and renders it.
        /// </summary>
        public AdaptiveLayer_C Render_(VL.Skia.CallerInfo Caller_In)
        {
            var _LayerDynamicRemove_LayerDynamicRemove_p1 = __slot_N6ojRNcILCBOhQRgAx7eTE;
            ILayer _LayerAdaptive_Layer;
            _VL_Skia_.Graphics.Skia.Layers.AdaptiveLayer.Advanced._Operations_.___<ILayer>(Caller_In, _LayerDynamicRemove_LayerDynamicRemove_p1, out _LayerAdaptive_Layer);

            _LayerAdaptive_Layer.Render(Caller_In);
            return this;
        }

        [CreateNew]
        public static AdaptiveLayer_C Create(VL.Core.NodeContext Node_Context)
        {
            // The context is switched to mutable before construction, matching __WITH__, which
            // changes this instance in place.
            Node_Context = Node_Context.WithIsImmutable(false);
            var nodeInstance = new AdaptiveLayer_C(Node_Context, VLObject.NewIdentity());
            // Unlike CreateDefault, this path goes through __Create__, which checks the execution
            // stack before filling the slot.
            return nodeInstance.__Create__(Node_Context);
        }

        [CreateDefault]
        public static AdaptiveLayer_C CreateDefault()
        {
            var nodeInstance = new AdaptiveLayer_C(NodeContext.Default.WithIsImmutable(false), VLObject.NewIdentity());
            return nodeInstance.__CreateDefault__();
        }

        public AdaptiveLayer_C __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack is left, before any
            // state is set.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            __slot_N6ojRNcILCBOhQRgAx7eTE = _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.CreateDefault<RectangleF, ILayer, __AdaptiveImplementations__TTuiw20kKkCQVOiomg84XZ>();
            return this;
        }

        public AdaptiveLayer_C __CreateDefault__()
        {
            __slot_N6ojRNcILCBOhQRgAx7eTE = _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.CreateDefault<RectangleF, ILayer, __AdaptiveImplementations__TTuiw20kKkCQVOiomg84XZ>();
            return this;
        }

        public AdaptiveLayer_C(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// The copy shares the same delegate reference as the source.
        /// </summary>
        internal AdaptiveLayer_C(AdaptiveLayer_C other) : base((VLObject)other)
        {
            __slot_N6ojRNcILCBOhQRgAx7eTE = other.__slot_N6ojRNcILCBOhQRgAx7eTE;
        }

        /// <summary>
        /// Takes the slot value from the dictionary under its name, or keeps the current value when
        /// the key is absent.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<Func<RectangleF, ILayer>>(values, "__slot_N6ojRNcILCBOhQRgAx7eTE", ref __slot_N6ojRNcILCBOhQRgAx7eTE));
        }

        /// <summary>
        /// Assigns to this instance and returns it, so no copy is made.
        /// </summary>
        internal AdaptiveLayer_C __WITH__(Func<RectangleF, ILayer> __slot_N6ojRNcILCBOhQRgAx7eTE)
        {
            var _this = this;
            this.__slot_N6ojRNcILCBOhQRgAx7eTE = __slot_N6ojRNcILCBOhQRgAx7eTE;
            return _this;
        }

        #region Rendering
        /// <summary>
        /// Renders the layer.
        /// </summary>
        void VL.Skia.ILayer.Render(CallerInfo caller)
        {
            // The registry scope lasts only for this render call and is disposed after it.
            using (this.__GetServiceRegistry__().MakeCurrentIfNone())
            Render_(caller);
        }

        /// <summary>
        /// Notifies the layer that changes to the render environment happened.
        /// </summary>
        bool VL.Skia.ILayer.Notify(VL.Lib.IO.Notifications.INotification notification, CallerInfo caller)
        {
            using (this.__GetServiceRegistry__().MakeCurrentIfNone()) {
            bool Result_Out;
            Notify_(notification, caller, out Result_Out);
            return Result_Out; };
        }

        /// <summary>
        /// Always reports null bounds; Render_ and Notify_ are not consulted.
        /// </summary>
        RectangleF? VL.Skia.ILayer.Bounds
        {
            get
            {
                using (this.__GetServiceRegistry__().MakeCurrentIfNone()) {
                var bounds_ = default(RectangleF?);
                return bounds_; };
            }
        }

        void VL.Skia.IRendering.Render(CallerInfo caller)
        {
            using (this.__GetServiceRegistry__().MakeCurrentIfNone())
            Render_(caller);
        }

        RectangleF? VL.Skia.IRendering.Bounds
        {
            get
            {
                using (this.__GetServiceRegistry__().MakeCurrentIfNone()) {
                var bounds_ = default(RectangleF?);
                return bounds_; };
            }
        }

        bool VL.Skia.IBehavior.Notify(VL.Lib.IO.Notifications.INotification notification, CallerInfo caller)
        {
            using (this.__GetServiceRegistry__().MakeCurrentIfNone()) {
            bool Result_Out;
            Notify_(notification, caller, out Result_Out);
            return Result_Out; };
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Does nothing, since the node owns no resources besides the delegate.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Runs the empty public Dispose inside the registry scope.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (this.__GetServiceRegistry__().MakeCurrentIfNone())
            Dispose();
        }
        #endregion
    }
}
