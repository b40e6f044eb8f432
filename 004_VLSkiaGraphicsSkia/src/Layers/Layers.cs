/*
 * Provides three nodes that produce Skia layers. PathLayer_C holds an enabled flag, an SKPath and
 * a paint. It draws the path in Render_ and reports the path's bounds in Bounds_, and both its
 * ILayer and IRendering members route to those two methods under a current service registry. The
 * rectangle and round-rectangle classes chain two child nodes on each Update. A cached join turns
 * position, size and anchor into a RectangleF. A bounds node then turns that rectangle, the paint
 * and the enabled flag (plus a radius for the rounded one) into the ILayer output. The children
 * must be built by __Create__ or __CreateDefault__ before Update, because Update calls into them
 * directly.
 */
using _VL_Skia_.Graphics.Skia;
using System;
using VL.Core;
using VL.Core.CompilerServices;
using Stride.Core.Mathematics;
using VL.Skia;
using System.Runtime.CompilerServices;

namespace _VL_Skia_.Graphics.Skia.Layers
{
    /// <summary>
    /// A mutable layer. Its factories force IsImmutable to false, so Update and __WITH__ overwrite
    /// fields and return the same instance instead of copying it.
    /// </summary>
    [Serializable]
    public class PathLayer_C : VLObject, ILayer, IRendering, IBehavior, IDisposable
    {
        static PathLayer_C()
        {
            __slot_Ik7cXcwzfpuOoC4REaFDXz = "GetTightBounds would be more correct, but probably slower";
        }

        public static string __slot_Ik7cXcwzfpuOoC4REaFDXz;
        /// <summary>
        /// Paint that RenderingNodeHelper turns into an SKPaint at render time.
        /// </summary>
        public SkiaPaint_R Paint;
        public SkiaSharp.SKPath Path;
        /// <summary>
        /// When false, Render_ draws nothing. Bounds_ does not check this flag and still reports
        /// the path's bounds.
        /// </summary>
        public bool Enabled;
        [CreateNew]
        public static PathLayer_C Create(NodeContext Node_Context)
        {
            // Forcing a mutable context here is what makes this node update in place. The
            // rectangle nodes keep whatever context they are given.
            Node_Context = Node_Context.WithIsImmutable(false);
            return new PathLayer_C(Node_Context, NewIdentity()).__Create__(Node_Context);
        }

        [CreateDefault()]
        public static PathLayer_C CreateDefault()
        {
            return new PathLayer_C(NodeContext.Default.WithIsImmutable(false), NewIdentity()).__CreateDefault__();
        }
        /// <summary>
        /// Two-entry spread (null, path rectangle) that Bounds_ rebuilds on every call with a
        /// builder seeded from the previous spread, so reading Bounds also reassigns this field.
        /// </summary>
        public VL.Lib.Collections.Spread<Nullable<RectangleF>> __pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v;
        Nullable<RectangleF> ILayer.Bounds
        {
            get
            {
                // Both Bounds getters make this node's service registry current only if none is,
                // then defer to Bounds_, so ILayer and IRendering report the same value.
                using (ServiceRegistry.CurrentSubscription s = __GetServiceRegistry__().MakeCurrentIfNone())
                {
                    Nullable<RectangleF> retValue;
                    Bounds_(out retValue);
                    return retValue;
                }
            }
        }

        Nullable<RectangleF> IRendering.Bounds
        {
            get
            {
                using (ServiceRegistry.CurrentSubscription s = __GetServiceRegistry__().MakeCurrentIfNone())
                {
                    Nullable<RectangleF> retValue;
                    Bounds_(out retValue);
                    return retValue;
                }
            }
        }

        void IDisposable.Dispose()
        {
            using (ServiceRegistry.CurrentSubscription s = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        /// <summary>
        /// Both Render implementations go through the same registry wrapper to Render_.
        /// </summary>
        void IRendering.Render(CallerInfo caller)
        {
            using (ServiceRegistry.CurrentSubscription s = __GetServiceRegistry__().MakeCurrentIfNone())
                Render_(caller);
        }

        void ILayer.Render(CallerInfo caller)
        {
            using (ServiceRegistry.CurrentSubscription s = __GetServiceRegistry__().MakeCurrentIfNone())
                Render_(caller);
        }

        /// <summary>
        /// Notifications are reported as unhandled; both Notify implementations return false.
        /// </summary>
        bool IBehavior.Notify(VL.Lib.IO.Notifications.INotification notification, CallerInfo caller)
        {
            using (ServiceRegistry.CurrentSubscription s = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                return false;
            }
        }

        bool ILayer.Notify(VL.Lib.IO.Notifications.INotification notification, CallerInfo caller)
        {
            using (ServiceRegistry.CurrentSubscription s = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                return false;
            }
        }

        public PathLayer_C(NodeContext __context__, UInt32 __identity__)
            : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// Shallow copy: the paint, the path and the spread references are shared with other, not
        /// cloned.
        /// </summary>
        internal PathLayer_C(PathLayer_C other)
            : base(other)
        {
            Paint = other.Paint;
            Path = other.Path;
            Enabled = other.Enabled;
            __pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v = other.__pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v;
        }

        /// <summary>
        /// Stores the inputs as given and returns this; nothing is drawn until Render_ runs.
        /// </summary>
        public PathLayer_C Update(bool Enabled_In, SkiaSharp.SKPath Path_In, SkiaPaint_R Paint_In)
        {
            this.Enabled = Enabled_In;
            this.Path = Path_In;
            this.Paint = Paint_In;
            return this;
        }

        /// <summary>
        /// Copies Enabled, Path and Paint into locals first. Only when enabled does it ask
        /// RenderingNodeHelper for the canvas and SKPaint for this caller and draw the path with
        /// them. It returns this either way.
        /// </summary>
        public PathLayer_C Render_(CallerInfo Caller_In)
        {
            bool __pin_value_s;
            SkiaPaint_R __pin_value_r = Paint;
            SkiaSharp.SKPath __pin_value_t;
            __pin_value_s = Enabled;
            __pin_value_t = Path;
            if (__pin_value_s)
            {
                {
                    SkiaSharp.SKCanvas canvas;
                    SkiaSharp.SKPaint sKPaint;
                    // Both the canvas and the SKPaint come out of this call, so it must run before
                    // DrawPath.
                    _VL_Skia_.Graphics.Skia.Internal._Operations_.RenderingNodeHelper(Caller_In, __pin_value_r, out canvas, out sKPaint);
                    canvas.DrawPath(__pin_value_t, sKPaint);
                }
            }
            return this;
        }

        /// <summary>
        /// Reports either the path's rectangle or null, depending on the flag that GetBounds
        /// returns.
        /// </summary>
        public PathLayer_C Bounds_(out Nullable<RectangleF> Bounds_Out)
        {
            SkiaSharp.SKPath __p9_b;
            RectangleF __p9_c;
            Boolean __p9_d;
            // GetBounds outputs the path again, a RectangleF and a Boolean; that Boolean decides
            // what is reported.
            _VL_Skia_.Graphics.Skia.Paths.Advanced._Operations_.GetBounds(Path, out __p9_b, out __p9_c, out __p9_d);
            // Turns the flag into an index: false gives 0, true gives 1.
            int __p9_e = Convert.ToInt32(__p9_d);
            Nullable<RectangleF> __p9_f;
            _CoreLibBasics_.Primitive.Nullable.Advanced._Operations_.Create<RectangleF>(__GetContext__().CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "IDSosIYisNFEMR9BwYiKNa", 17529u), __p9_c, out __p9_f);
            Nullable<RectangleF> ys = default;
            // Builder for two entries, seeded with the spread from the previous call.
            var builder = CollectionBuilders.GetBuilder<Nullable<RectangleF>>(__pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v, 2);
            // Entry 0 is null and entry 1 is the rectangle; this order must match the 0/1 index.
            builder.Add(ys);
            builder.Add(__p9_f);
            __pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v = builder.Commit();
            Nullable<RectangleF> __p9_g;
            // Switch picks the spread entry at the index. For example, flag false gives index 0
            // and a null Bounds_Out, while flag true gives index 1 and the path's rectangle.
            _CoreLibBasics_.Control._Operations_.Switch<Nullable<RectangleF>, __AdaptiveImplementations__TTuiw20kKkCQVOiomg84XZ>(__p9_e, __pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v, out __p9_g);
            Bounds_Out = __p9_g;
            return this;
        }

        /// <summary>
        /// Gives every field a value right after construction: a default paint, a default path, an
        /// empty spread, and Enabled false, so nothing is drawn until Update sets it.
        /// EnsureSufficientExecutionStack throws if the stack is nearly exhausted, which guards
        /// deeply nested creation.
        /// </summary>
        public PathLayer_C __Create__(NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            Paint = SkiaPaint_R.CreateDefault();
            Path = _VL_Skia_.Graphics.Skia.SKPath.Advanced._Operations_.CreateDefault();
            Enabled = false;
            __pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Nullable<RectangleF>>();
            return this;
        }

        /// <summary>
        /// Same defaults as __Create__ but without the stack check; CreateDefault calls this.
        /// </summary>
        public PathLayer_C __CreateDefault__()
        {
            Paint = SkiaPaint_R.CreateDefault();
            Path = _VL_Skia_.Graphics.Skia.SKPath.Advanced._Operations_.CreateDefault();
            Enabled = false;
            __pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Nullable<RectangleF>>();
            return this;
        }

        /// <summary>
        /// Each field takes the dictionary value under its own name when one is present, otherwise
        /// it keeps its current value. __WITH__ then applies the result in place.
        /// </summary>
        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting(values, "Paint", ref Paint), CompilationHelper.GetValueOrExisting(values, "Path", ref Path), CompilationHelper.GetValueOrExisting(values, "Enabled", ref Enabled), CompilationHelper.GetValueOrExisting(values, "__pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v", ref __pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v));
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Unlike the rectangle nodes, this writes into this instance and returns it without
        /// looking at the context.
        /// </summary>
        internal PathLayer_C __WITH__(SkiaPaint_R Paint, SkiaSharp.SKPath Path, bool Enabled, VL.Lib.Collections.Spread<Nullable<RectangleF>> __pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v)
        {
            PathLayer_C _this = this;
            this.Paint = Paint;
            this.Path = Path;
            this.Enabled = Enabled;
            this.__pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v = __pin_group_Input_In_OQmbZABeuwXPaDvwYHot2v;
            return _this;
        }
    }

    /// <summary>
    /// Rectangle layer node: the cached join turns position, size and anchor into a RectangleF,
    /// then Rectangle_Bounds_C turns that rectangle into the ILayer output.
    /// </summary>
    [Serializable]
    public class Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh : VLObject, IDisposable
    {
        /// <summary>
        /// First stage: turns position, size and anchor into a rectangle.
        /// </summary>
        public Rectangle_Join_Cached_ENoL3X8ZIssLabrBHsC4CV __p_Fk1J02X6tqDN30qOyRCvuv;

        /// <summary>
        /// Second stage: builds the output layer from that rectangle, the paint and the enabled
        /// flag.
        /// </summary>
        public Rectangle_Bounds_C __p_NIpr6yd6mtENy4MYp4csde;

        [CreateNew]
        public static Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh Create(NodeContext Node_Context)
        {
            // The context is used unchanged, so its IsImmutable flag decides whether Update copies
            // this node or mutates it.
            return new Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh(Node_Context, NewIdentity()).__Create__(Node_Context);
        }

        [CreateDefault()]
        public static Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh CreateDefault()
        {
            return new Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh(NodeContext.Default, NewIdentity()).__CreateDefault__();
        }

        public Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh(NodeContext __context__, UInt32 __identity__)
            : base(__context__, __identity__)
        {
        }

        internal Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh(Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh other)
            : base(other)
        {
            __p_Fk1J02X6tqDN30qOyRCvuv = other.__p_Fk1J02X6tqDN30qOyRCvuv;
            __p_NIpr6yd6mtENy4MYp4csde = other.__p_NIpr6yd6mtENy4MYp4csde;
        }

        /// <summary>
        /// Runs the join first because its rectangle is the input of the bounds stage. Each child's
        /// Update returns a child instance that may or may not be the same object as before.
        /// </summary>
        public Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh Update(Vector2 Position_In, [SerializedDefaultValue("1, 1", false)] Vector2 Size_In, [SerializedDefaultValue("Center", false)] VL.Lib.Mathematics.RectangleAnchor Anchor_In, SkiaPaint_R Paint_In, [SerializedDefaultValue("True", false)] bool Enabled_In, out ILayer Output_Out)
        {
            Rectangle_Join_Cached_ENoL3X8ZIssLabrBHsC4CV __p2_a;
            RectangleF __p2_b;
            __p2_a = __p_Fk1J02X6tqDN30qOyRCvuv.Update(Position_In, Size_In, Anchor_In, out __p2_b);
            Rectangle_Bounds_C __p2_c;
            __p2_c = __p_NIpr6yd6mtENy4MYp4csde.Update(__p2_b, Paint_In, Enabled_In, out Output_Out);
            Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh retValue = this;
            // In an immutable context, this node is returned unchanged if both children came back
            // as the same references; if either differs, it returns a shallow copy holding the new
            // children and leaves this untouched. In a mutable context, the new children are
            // stored on this.
            if (__GetContext__().IsImmutable)
            {
                retValue = object.ReferenceEquals(__p2_a, __p_Fk1J02X6tqDN30qOyRCvuv) && object.ReferenceEquals(__p2_c, __p_NIpr6yd6mtENy4MYp4csde) ? retValue : (new Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh(this) { __p_Fk1J02X6tqDN30qOyRCvuv = __p2_a, __p_NIpr6yd6mtENy4MYp4csde = __p2_c });
            }
            else
            {
                this.__p_Fk1J02X6tqDN30qOyRCvuv = __p2_a;
                this.__p_NIpr6yd6mtENy4MYp4csde = __p2_c;
            }

            return retValue;
        }

        public Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh __Create__(NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // Each child gets its own sub-context. The ids used here, prefixed with "__p_", are
            // the keys that __With__ looks up.
            Rectangle_Join_Cached_ENoL3X8ZIssLabrBHsC4CV __p_Fk1J02X6tqDN30qOyRCvuv = Rectangle_Join_Cached_ENoL3X8ZIssLabrBHsC4CV.Create(Node_Context.CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "Fk3S09O9bzMU09eYbJUupy", 17570u));
            Rectangle_Bounds_C __p_NIpr6yd6mtENy4MYp4csde = Rectangle_Bounds_C.Create(Node_Context.CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "NIwk5fi4duOMz4OXt9ltyh", 17575u));
            Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh _this = this;
            this.__p_Fk1J02X6tqDN30qOyRCvuv = __p_Fk1J02X6tqDN30qOyRCvuv;
            this.__p_NIpr6yd6mtENy4MYp4csde = __p_NIpr6yd6mtENy4MYp4csde;
            
            return _this;
        }

        public Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh __CreateDefault__()
        {
            Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh _this = this;
            // The children come from their own CreateDefault, without sub-contexts.
            __p_Fk1J02X6tqDN30qOyRCvuv = Rectangle_Join_Cached_ENoL3X8ZIssLabrBHsC4CV.CreateDefault();
            __p_NIpr6yd6mtENy4MYp4csde = Rectangle_Bounds_C.CreateDefault();
            
            return _this;
        }

        public void Dispose()
        {
            // Disposes both children through SafeDispose.
            CompilationHelper.SafeDispose(__p_Fk1J02X6tqDN30qOyRCvuv);
            CompilationHelper.SafeDispose(__p_NIpr6yd6mtENy4MYp4csde);
        }

        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The keys are "__p_" plus the child ids from __Create__, not the field names; a
            // missing key keeps the current child.
            return __WITH__(CompilationHelper.GetValueOrExisting(values, "__p_Fk3S09O9bzMU09eYbJUupy", ref __p_Fk1J02X6tqDN30qOyRCvuv), CompilationHelper.GetValueOrExisting(values, "__p_NIwk5fi4duOMz4OXt9ltyh", ref __p_NIpr6yd6mtENy4MYp4csde));
        }

        /// <summary>
        /// Interface calls land here, which makes this node's registry current only if none is
        /// before running the public Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (ServiceRegistry.CurrentSubscription s = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        internal Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh __WITH__(Rectangle_Join_Cached_ENoL3X8ZIssLabrBHsC4CV __p_Fk1J02X6tqDN30qOyRCvuv, Rectangle_Bounds_C __p_NIpr6yd6mtENy4MYp4csde)
        {
            Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh _this = this;
            if (__GetContext__().IsImmutable)
            {
                // Same copy-or-mutate rule as Update: reference-equal children keep this,
                // otherwise an immutable context yields a new copy and a mutable one overwrites
                // the fields.
                _this = object.ReferenceEquals(__p_Fk1J02X6tqDN30qOyRCvuv, this.__p_Fk1J02X6tqDN30qOyRCvuv) && object.ReferenceEquals(__p_NIpr6yd6mtENy4MYp4csde, this.__p_NIpr6yd6mtENy4MYp4csde) ? _this : (new Rectangle_KrMUyIM5UCKL1aqQ0xQ3vh(this) { __p_Fk1J02X6tqDN30qOyRCvuv = __p_Fk1J02X6tqDN30qOyRCvuv, __p_NIpr6yd6mtENy4MYp4csde = __p_NIpr6yd6mtENy4MYp4csde });
            }
            else
            {
                this.__p_Fk1J02X6tqDN30qOyRCvuv = __p_Fk1J02X6tqDN30qOyRCvuv;
                this.__p_NIpr6yd6mtENy4MYp4csde = __p_NIpr6yd6mtENy4MYp4csde;
            }

            return _this;
        }
    }

    /// <summary>
    /// Rounded variant of the rectangle node. It uses the same two-stage chain and copy-or-mutate
    /// rules, with Radius_In passed to the RoundRectangle_Bounds_C stage.
    /// </summary>
    [Serializable]
    public class RoundRectangle_ORIzah5ECIFPO6Z983qw5x : VLObject, IDisposable
    {
        /// <summary>
        /// Same join type as the rectangle node, producing the RectangleF for the rounded stage.
        /// </summary>
        public Rectangle_Join_Cached_ENoL3X8ZIssLabrBHsC4CV __p_BjmbfGENNXjN6ogcfTMjW7;

        /// <summary>
        /// Second stage: builds the rounded output layer from the rectangle, radius, paint and
        /// enabled flag.
        /// </summary>
        public RoundRectangle_Bounds_C __p_IGESKpfzZM8QPtHCHbHAet;

        [CreateNew]
        public static RoundRectangle_ORIzah5ECIFPO6Z983qw5x Create(NodeContext Node_Context)
        {
            // As with the rectangle node, the given context is kept, so its IsImmutable flag
            // controls Update.
            return new RoundRectangle_ORIzah5ECIFPO6Z983qw5x(Node_Context, NewIdentity()).__Create__(Node_Context);
        }

        [CreateDefault()]
        public static RoundRectangle_ORIzah5ECIFPO6Z983qw5x CreateDefault()
        {
            return new RoundRectangle_ORIzah5ECIFPO6Z983qw5x(NodeContext.Default, NewIdentity()).__CreateDefault__();
        }

        public RoundRectangle_ORIzah5ECIFPO6Z983qw5x(NodeContext __context__, UInt32 __identity__)
            : base(__context__, __identity__)
        {
        }

        internal RoundRectangle_ORIzah5ECIFPO6Z983qw5x(RoundRectangle_ORIzah5ECIFPO6Z983qw5x other)
            : base(other)
        {
            __p_BjmbfGENNXjN6ogcfTMjW7 = other.__p_BjmbfGENNXjN6ogcfTMjW7;
            __p_IGESKpfzZM8QPtHCHbHAet = other.__p_IGESKpfzZM8QPtHCHbHAet;
        }

        /// <summary>
        /// Radius_In has no serialized default, unlike Size_In, Anchor_In and Enabled_In.
        /// </summary>
        public RoundRectangle_ORIzah5ECIFPO6Z983qw5x Update(Vector2 Position_In, [SerializedDefaultValue("1, 1", false)] Vector2 Size_In, Vector2 Radius_In, [SerializedDefaultValue("Center", false)] VL.Lib.Mathematics.RectangleAnchor Anchor_In, SkiaPaint_R Paint_In, [SerializedDefaultValue("True", false)] bool Enabled_In, out ILayer Output_Out)
        {
            Rectangle_Join_Cached_ENoL3X8ZIssLabrBHsC4CV __p3_a;
            RectangleF __p3_b;
            // The join must run first; its rectangle feeds the rounded bounds stage together with
            // the radius.
            __p3_a = __p_BjmbfGENNXjN6ogcfTMjW7.Update(Position_In, Size_In, Anchor_In, out __p3_b);
            RoundRectangle_Bounds_C __p3_c;
            __p3_c = __p_IGESKpfzZM8QPtHCHbHAet.Update(__p3_b, Radius_In, Paint_In, Enabled_In, out Output_Out);
            RoundRectangle_ORIzah5ECIFPO6Z983qw5x retValue = this;
            if (__GetContext__().IsImmutable)
            {
                // In an immutable context, this node is kept when both children are
                // reference-equal to the stored ones; otherwise a shallow copy holding the new
                // children is returned.
                retValue = object.ReferenceEquals(__p3_a, __p_BjmbfGENNXjN6ogcfTMjW7) && object.ReferenceEquals(__p3_c, __p_IGESKpfzZM8QPtHCHbHAet) ? retValue : (new RoundRectangle_ORIzah5ECIFPO6Z983qw5x(this) { __p_BjmbfGENNXjN6ogcfTMjW7 = __p3_a, __p_IGESKpfzZM8QPtHCHbHAet = __p3_c });
            }
            else
            {
                this.__p_BjmbfGENNXjN6ogcfTMjW7 = __p3_a;
                this.__p_IGESKpfzZM8QPtHCHbHAet = __p3_c;
            }

            return retValue;
        }

        public RoundRectangle_ORIzah5ECIFPO6Z983qw5x __Create__(NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // Each child gets its own sub-context. These ids, prefixed with "__p_", are the keys
            // __With__ reads.
            Rectangle_Join_Cached_ENoL3X8ZIssLabrBHsC4CV __p_BjmbfGENNXjN6ogcfTMjW7 = Rectangle_Join_Cached_ENoL3X8ZIssLabrBHsC4CV.Create(Node_Context.CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "BjibgWUUPLyO8mepjOZnM5", 17598u));
            RoundRectangle_Bounds_C __p_IGESKpfzZM8QPtHCHbHAet = RoundRectangle_Bounds_C.Create(Node_Context.CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "IGWPUyqwHR0HOiANOlMOge", 17603u));
            RoundRectangle_ORIzah5ECIFPO6Z983qw5x _this = this;
            this.__p_BjmbfGENNXjN6ogcfTMjW7 = __p_BjmbfGENNXjN6ogcfTMjW7;
            this.__p_IGESKpfzZM8QPtHCHbHAet = __p_IGESKpfzZM8QPtHCHbHAet;
            
            return _this;
        }

        public RoundRectangle_ORIzah5ECIFPO6Z983qw5x __CreateDefault__()
        {
            RoundRectangle_ORIzah5ECIFPO6Z983qw5x _this = this;
            __p_BjmbfGENNXjN6ogcfTMjW7 = Rectangle_Join_Cached_ENoL3X8ZIssLabrBHsC4CV.CreateDefault();
            // The children come from their own CreateDefault, without sub-contexts.
            __p_IGESKpfzZM8QPtHCHbHAet = RoundRectangle_Bounds_C.CreateDefault();
            
            return _this;
        }

        public void Dispose()
        {
            // Disposes both children through SafeDispose; the explicit IDisposable.Dispose wraps
            // this call in the registry.
            CompilationHelper.SafeDispose(__p_BjmbfGENNXjN6ogcfTMjW7);
            CompilationHelper.SafeDispose(__p_IGESKpfzZM8QPtHCHbHAet);
        }

        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // A key missing from the dictionary keeps the current child; the keys follow the
            // sub-context ids, not the field names.
            return __WITH__(CompilationHelper.GetValueOrExisting(values, "__p_BjibgWUUPLyO8mepjOZnM5", ref __p_BjmbfGENNXjN6ogcfTMjW7), CompilationHelper.GetValueOrExisting(values, "__p_IGWPUyqwHR0HOiANOlMOge", ref __p_IGESKpfzZM8QPtHCHbHAet));
        }

        void IDisposable.Dispose()
        {
            using (ServiceRegistry.CurrentSubscription s = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        internal RoundRectangle_ORIzah5ECIFPO6Z983qw5x __WITH__(Rectangle_Join_Cached_ENoL3X8ZIssLabrBHsC4CV __p_BjmbfGENNXjN6ogcfTMjW7, RoundRectangle_Bounds_C __p_IGESKpfzZM8QPtHCHbHAet)
        {
            RoundRectangle_ORIzah5ECIFPO6Z983qw5x _this = this;
            if (__GetContext__().IsImmutable)
            {
                // Reference-equal children keep this; otherwise an immutable context returns a
                // copy, and a mutable one overwrites both fields.
                _this = object.ReferenceEquals(__p_BjmbfGENNXjN6ogcfTMjW7, this.__p_BjmbfGENNXjN6ogcfTMjW7) && object.ReferenceEquals(__p_IGESKpfzZM8QPtHCHbHAet, this.__p_IGESKpfzZM8QPtHCHbHAet) ? _this : (new RoundRectangle_ORIzah5ECIFPO6Z983qw5x(this) { __p_BjmbfGENNXjN6ogcfTMjW7 = __p_BjmbfGENNXjN6ogcfTMjW7, __p_IGESKpfzZM8QPtHCHbHAet = __p_IGESKpfzZM8QPtHCHbHAet });
            }
            else
            {
                this.__p_BjmbfGENNXjN6ogcfTMjW7 = __p_BjmbfGENNXjN6ogcfTMjW7;
                this.__p_IGESKpfzZM8QPtHCHbHAet = __p_IGESKpfzZM8QPtHCHbHAet;
            }

            return _this;
        }
    }
}
