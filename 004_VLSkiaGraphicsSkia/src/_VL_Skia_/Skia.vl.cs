/*
 * Samples a Skia path at a given position and returns the point found there, in one class together
 * with the tangent and in the other without it. Each class caches its result, so the path is
 * measured only when an input changes. Each class keeps one cache manager keyed on the tuple of
 * path, force-closed flag, resolution scale and position. Update compares that tuple with the last
 * one; only when it differs does Update measure the path, map the position onto the measured
 * length and sample it, and otherwise it returns the stored outputs. Create or CreateDefault sets
 * the cache field to null, so the first Update builds a manager. In an immutable context, Update
 * and __WITH__ return a copy that carries the new manager instead of changing the instance.
 */
namespace _VL_Skia_ {
    #pragma warning disable 1591
    
    
    namespace Graphics.Skia.Paths.Advanced {
        
        
        /// <summary>
        /// Node state that samples position, tangent and a success flag on a path. Callers must
        /// keep the instance returned by Update, because in an immutable context that returned
        /// instance is the only one holding the updated cache.
        /// </summary>
        [VL.Core.ElementAttribute(Name="SamplePath_MgstXVtwSARQILolMUphDR", TracingId=30216u, DocumentId="TTuiw20kKkCQVOiomg84XZ", PersistentId="MgstXVtwSARQILolMUphDR")]
        [System.SerializableAttribute()]
        public class SamplePath_MgstXVtwSARQILolMUphDR : VL.Core.VLObject, System.IDisposable {
            
            /// <summary>
            /// Builds the instance with the caller's node context and a fresh identity, then runs
            /// __Create__ to set the cache to null.
            /// </summary>
            [VL.Core.CompilerServices.CreateNewAttribute()]
            public static SamplePath_MgstXVtwSARQILolMUphDR Create(VL.Core.NodeContext Node_Context) {
                SamplePath_MgstXVtwSARQILolMUphDR @__instance__ = new SamplePath_MgstXVtwSARQILolMUphDR(Node_Context, VL.Core.VLObject.NewIdentity());
                return @__instance__.__Create__(Node_Context);
            }
            
            /// <summary>
            /// Same as Create, but with VL.Core.NodeContext.Default, and it goes through
            /// __CreateDefault__, which skips the stack check.
            /// </summary>
            [VL.Core.CompilerServices.CreateDefaultAttribute()]
            public static SamplePath_MgstXVtwSARQILolMUphDR CreateDefault() {
                SamplePath_MgstXVtwSARQILolMUphDR @__instance__ = new SamplePath_MgstXVtwSARQILolMUphDR(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
                return @__instance__.__CreateDefault__();
            }
            
            /// <summary>
            /// The out values come from the cache manager's outputs. If the inputs tuple matches
            /// the previous call, they are the values computed earlier; if not, they are freshly
            /// sampled from the path.
            /// </summary>
            public SamplePath_MgstXVtwSARQILolMUphDR Update(SkiaSharp.SKPath Path_In, bool Force_Closed_In, float Res_Scale_In, float Position_In, out Stride.Core.Mathematics.Vector2 Position_Out, out Stride.Core.Mathematics.Vector2 Tangent_Out, out bool Success_Out) {
                // SliceCount is fixed at 1, so whether the block below runs depends only on
                // InputsChanged.
                int SliceCount = 1;
                bool isNewState = false;
                // A null cache means this is the first Update since Create or CreateDefault, so a
                // manager is built here.
                VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<SkiaSharp.SKPath, bool, float, float>, System.ValueTuple<Stride.Core.Mathematics.Vector2, Stride.Core.Mathematics.Vector2, bool>> __manager_LvLXU08PUfuMoo0MfwAi3I = this.__cache_LvLXU08PUfuMoo0MfwAi3I;
                if ((__manager_LvLXU08PUfuMoo0MfwAi3I == null)) {
                    // The seed outputs are two default vectors and false. These are what Outputs
                    // holds before any sampling has happened.
                    __manager_LvLXU08PUfuMoo0MfwAi3I = new VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<SkiaSharp.SKPath, bool, float, float>, System.ValueTuple<Stride.Core.Mathematics.Vector2, Stride.Core.Mathematics.Vector2, bool>>(new System.ValueTuple<Stride.Core.Mathematics.Vector2, Stride.Core.Mathematics.Vector2, bool>(_CoreLibBasics_._2D.Vector2._Operations_.CreateDefault(), _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault(), false));
                }
                // This tuple is the key that InputsChanged compares; a change in any of the four
                // inputs triggers a new measurement.
                System.ValueTuple<SkiaSharp.SKPath, bool, float, float> __inputs__ = new System.ValueTuple<SkiaSharp.SKPath, bool, float, float>(Path_In, Force_Closed_In, Res_Scale_In, Position_In);
                System.ValueTuple<Stride.Core.Mathematics.Vector2, Stride.Core.Mathematics.Vector2, bool> __outputs__ = __manager_LvLXU08PUfuMoo0MfwAi3I.Outputs;
                float Length3;
                if (((SliceCount == 0) 
                            || __manager_LvLXU08PUfuMoo0MfwAi3I.InputsChanged(__inputs__))) {
                    if (isNewState) {
                        __manager_LvLXU08PUfuMoo0MfwAi3I.DisposeOutputs();
                    }
                    bool Result3;
                    float Length2;
                    float Length1;
                    float Length0;
                    // Length0 takes the static slot value, 1 unless it is reassigned. It is one of
                    // the range bounds passed to MapWrap below.
                    Length0 = __slot_M44x46Co6RlQOfnEKWyWgv;
                    // forceClosed makes Skia measure the contour as if it were closed, and
                    // resScale sets how finely curves are approximated. Length then holds the
                    // measured contour length.
                    SkiaSharp.SKPathMeasure pathMeasure = new SkiaSharp.SKPathMeasure(Path_In, Force_Closed_In, Res_Scale_In);
                    Length1 = pathMeasure.Length;
                    Length2 = ((float)(0));
                    Length3 = ((float)(0));
                    float pathPosition = default(float);
                    // MapWrap receives, in order, Position_In, 0, the slot value, 0 and the
                    // measured length, and writes its result into pathPosition. That value is the
                    // distance along the path at which the sample is taken.
                    _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.MapWrap<float, __AdaptiveImplementations__TTuiw20kKkCQVOiomg84XZ>(Position_In, Length3, Length0, Length2, Length1, ref pathPosition);
                    SkiaSharp.SKPoint position;
                    SkiaSharp.SKPoint tangent;
                    // Skia returns false when it cannot sample, for example on an empty path. The
                    // position and tangent are still converted and stored, and the caller sees
                    // Success_Out false.
                    Result3 = pathMeasure.GetPositionAndTangent(pathPosition, out position, out tangent);
                    // The SKPoint values are converted to Stride Vector2 so the node outputs use
                    // the same vector type as the rest of the graph.
                    __outputs__ = new System.ValueTuple<Stride.Core.Mathematics.Vector2, Stride.Core.Mathematics.Vector2, bool>(VL.Skia.Conversions.AsVector2(ref position), VL.Skia.Conversions.AsVector2(ref tangent), Result3);
                    // Only this branch passes new outputs. The manager it returns may be a
                    // different object, which the immutable check below depends on.
                    __manager_LvLXU08PUfuMoo0MfwAi3I = __manager_LvLXU08PUfuMoo0MfwAi3I.Update(__inputs__, this.__GetContext__().IsImmutable, isNewState, null, __outputs__);
                }
                else {
                    // When nothing changed, Update is still called so the manager can record the
                    // call, but its return value is dropped and __outputs__ keeps the cached
                    // values.
                    __manager_LvLXU08PUfuMoo0MfwAi3I.Update(__inputs__, this.__GetContext__().IsImmutable, isNewState);
                }
                System.ValueTuple<Stride.Core.Mathematics.Vector2, Stride.Core.Mathematics.Vector2, bool> localVar_outputs = __outputs__;
                Position_Out = localVar_outputs.Item1;
                Tangent_Out = localVar_outputs.Item2;
                Success_Out = localVar_outputs.Item3;
                SamplePath_MgstXVtwSARQILolMUphDR @__state__ = this;
                // In an immutable context the instance is never modified: if the manager reference
                // changed, a copy gets the new manager and that copy is returned. In a mutable
                // context the field is overwritten and this instance is returned.
                if (this.__GetContext__().IsImmutable) {
                    if ((object.ReferenceEquals(__manager_LvLXU08PUfuMoo0MfwAi3I, this.__cache_LvLXU08PUfuMoo0MfwAi3I) == false)) {
                        @__state__ = new SamplePath_MgstXVtwSARQILolMUphDR(this);
                        @__state__.__cache_LvLXU08PUfuMoo0MfwAi3I = __manager_LvLXU08PUfuMoo0MfwAi3I;
                    }
                }
                else {
                    this.__cache_LvLXU08PUfuMoo0MfwAi3I = __manager_LvLXU08PUfuMoo0MfwAi3I;
                }
                return @__state__;
            }
            
            public SamplePath_MgstXVtwSARQILolMUphDR __Create__(VL.Core.NodeContext Node_Context) {
                // Throws InsufficientExecutionStackException before any state is set up if the
                // stack is nearly exhausted. This guards deeply nested node creation.
                System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
                SamplePath_MgstXVtwSARQILolMUphDR @__state__ = this;
                this.__cache_LvLXU08PUfuMoo0MfwAi3I = null;
                return @__state__;
            }
            
            public SamplePath_MgstXVtwSARQILolMUphDR __CreateDefault__() {
                SamplePath_MgstXVtwSARQILolMUphDR @__state__ = this;
                this.__cache_LvLXU08PUfuMoo0MfwAi3I = null;
                return @__state__;
            }
            
            /// <summary>
            /// Manager which will be reused across node-function invocations.
            /// </summary>
            [VL.Core.ElementAttribute(Name="Cache", IsManaged=true, IsAutoGenerated=true, TracingId=30219u, DocumentId="TTuiw20kKkCQVOiomg84XZ", PersistentId="LvLXU08PUfuMoo0MfwAi3I")]
            public VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<SkiaSharp.SKPath, bool, float, float>, System.ValueTuple<Stride.Core.Mathematics.Vector2, Stride.Core.Mathematics.Vector2, bool>> __cache_LvLXU08PUfuMoo0MfwAi3I;
            
            /// <summary>
            /// Because the field is static, every instance of this class reads the same value.
            /// Changing it alters the position mapping for all of them at once.
            /// </summary>
            [VL.Core.ElementAttribute(Name="__slot_M44x46Co6RlQOfnEKWyWgv", TracingId=30252u, DocumentId="TTuiw20kKkCQVOiomg84XZ", PersistentId="M44x46Co6RlQOfnEKWyWgv")]
            public static float __slot_M44x46Co6RlQOfnEKWyWgv = 1f;
            
            /// <summary>
            /// Releases the cache manager through CompilationHelper.SafeDispose. The path passed in
            /// is not disposed here.
            /// </summary>
            public void Dispose() {
                VL.Core.CompilationHelper.SafeDispose(this.__cache_LvLXU08PUfuMoo0MfwAi3I);
            }
            
            /// <summary>
            /// The interface entry point first makes this node's service registry current if none
            /// is, so disposal runs with the node's services available.
            /// </summary>
            void System.IDisposable.Dispose() {
                using (VL.Core.ServiceRegistry.CurrentSubscription __subscription__ = this.__GetServiceRegistry__().MakeCurrentIfNone()) {
                    Dispose();
                }
            }
            
            /// <summary>
            /// Creates a new instance of SamplePath
            /// </summary>
            public SamplePath_MgstXVtwSARQILolMUphDR(VL.Core.NodeContext __context__, uint __identity__) : 
                    base(__context__, __identity__) {
            }
            
            /// <summary>
            /// Copying the cache reference means the copy and the original share one manager until
            /// one of them is given a new one.
            /// </summary>
            internal SamplePath_MgstXVtwSARQILolMUphDR(SamplePath_MgstXVtwSARQILolMUphDR other) : 
                    base(other) {
                this.__cache_LvLXU08PUfuMoo0MfwAi3I = other.__cache_LvLXU08PUfuMoo0MfwAi3I;
            }
            
            /// <summary>
            /// Reads the cache from the dictionary when present, otherwise keeps the current one,
            /// then applies the same copy-or-mutate rule through __WITH__.
            /// </summary>
            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string,object> values) {
                return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting(values, "__cache_LvLXU08PUfuMoo0MfwAi3I", this.__cache_LvLXU08PUfuMoo0MfwAi3I));
            }
            
            /// <summary>
            /// When the context is immutable and the given manager is the same reference as the
            /// stored one, this instance is returned unchanged, with no copy made.
            /// </summary>
            internal SamplePath_MgstXVtwSARQILolMUphDR __WITH__(VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<SkiaSharp.SKPath, bool, float, float>, System.ValueTuple<Stride.Core.Mathematics.Vector2, Stride.Core.Mathematics.Vector2, bool>> __cache_LvLXU08PUfuMoo0MfwAi3I) {
                SamplePath_MgstXVtwSARQILolMUphDR __result__ = this;
                if (this.__GetContext__().IsImmutable) {
                    if ((object.ReferenceEquals(__cache_LvLXU08PUfuMoo0MfwAi3I, this.__cache_LvLXU08PUfuMoo0MfwAi3I) == false)) {
                        __result__ = new SamplePath_MgstXVtwSARQILolMUphDR(this);
                        __result__.__cache_LvLXU08PUfuMoo0MfwAi3I = __cache_LvLXU08PUfuMoo0MfwAi3I;
                    }
                }
                else {
                    this.__cache_LvLXU08PUfuMoo0MfwAi3I = __cache_LvLXU08PUfuMoo0MfwAi3I;
                }
                return __result__;
            }
        }
        
        /// <summary>
        /// Node state like the class above, but it yields only the position and the success flag,
        /// without a tangent.
        /// </summary>
        [VL.Core.ElementAttribute(Name="SamplePath_UsnylyzGoLFP8OY4rHQt5X", TracingId=30310u, DocumentId="TTuiw20kKkCQVOiomg84XZ", PersistentId="UsnylyzGoLFP8OY4rHQt5X")]
        [System.SerializableAttribute()]
        public class SamplePath_UsnylyzGoLFP8OY4rHQt5X : VL.Core.VLObject, System.IDisposable {
            
            [VL.Core.CompilerServices.CreateNewAttribute()]
            public static SamplePath_UsnylyzGoLFP8OY4rHQt5X Create(VL.Core.NodeContext Node_Context) {
                SamplePath_UsnylyzGoLFP8OY4rHQt5X @__instance__ = new SamplePath_UsnylyzGoLFP8OY4rHQt5X(Node_Context, VL.Core.VLObject.NewIdentity());
                return @__instance__.__Create__(Node_Context);
            }
            
            [VL.Core.CompilerServices.CreateDefaultAttribute()]
            public static SamplePath_UsnylyzGoLFP8OY4rHQt5X CreateDefault() {
                SamplePath_UsnylyzGoLFP8OY4rHQt5X @__instance__ = new SamplePath_UsnylyzGoLFP8OY4rHQt5X(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
                return @__instance__.__CreateDefault__();
            }
            
            /// <summary>
            /// Caching and state handling follow the tangent variant step by step. Only the output
            /// tuple and the Skia call differ.
            /// </summary>
            public SamplePath_UsnylyzGoLFP8OY4rHQt5X Update(SkiaSharp.SKPath Path_In, bool Force_Closed_In, float Res_Scale_In, float Position_In, out Stride.Core.Mathematics.Vector2 Position_Out, out bool Success_Out) {
                int SliceCount = 1;
                bool isNewState = false;
                VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<SkiaSharp.SKPath, bool, float, float>, System.ValueTuple<Stride.Core.Mathematics.Vector2, bool>> __manager_H5gWuzVcLSpPViqeI6CjZb = this.__cache_H5gWuzVcLSpPViqeI6CjZb;
                if ((__manager_H5gWuzVcLSpPViqeI6CjZb == null)) {
                    // The seed outputs are a default vector and false, returned until the first
                    // sampling runs.
                    __manager_H5gWuzVcLSpPViqeI6CjZb = new VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<SkiaSharp.SKPath, bool, float, float>, System.ValueTuple<Stride.Core.Mathematics.Vector2, bool>>(new System.ValueTuple<Stride.Core.Mathematics.Vector2, bool>(_CoreLibBasics_._2D.Vector2._Operations_.CreateDefault(), false));
                }
                System.ValueTuple<SkiaSharp.SKPath, bool, float, float> __inputs__ = new System.ValueTuple<SkiaSharp.SKPath, bool, float, float>(Path_In, Force_Closed_In, Res_Scale_In, Position_In);
                System.ValueTuple<Stride.Core.Mathematics.Vector2, bool> __outputs__ = __manager_H5gWuzVcLSpPViqeI6CjZb.Outputs;
                float Length3;
                if (((SliceCount == 0) 
                            || __manager_H5gWuzVcLSpPViqeI6CjZb.InputsChanged(__inputs__))) {
                    if (isNewState) {
                        __manager_H5gWuzVcLSpPViqeI6CjZb.DisposeOutputs();
                    }
                    bool Result3;
                    float Length2;
                    float Length1;
                    float Length0;
                    // This class reads its own static slot, so changing the other class's slot
                    // does not affect the mapping here.
                    Length0 = __slot_UGagPc8DaUfNq4bsbCclXo;
                    SkiaSharp.SKPathMeasure pathMeasure = new SkiaSharp.SKPathMeasure(Path_In, Force_Closed_In, Res_Scale_In);
                    Length1 = pathMeasure.Length;
                    Length2 = ((float)(0));
                    Length3 = ((float)(0));
                    float pathPosition = default(float);
                    // The arguments match the tangent variant: Position_In, 0, this class's slot
                    // value, 0 and the measured length, with the result written to pathPosition.
                    _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.MapWrap<float, __AdaptiveImplementations__TTuiw20kKkCQVOiomg84XZ>(Position_In, Length3, Length0, Length2, Length1, ref pathPosition);
                    SkiaSharp.SKPoint position;
                    // GetPosition skips the tangent. Its false result becomes Success_Out, while
                    // the converted position is stored anyway.
                    Result3 = pathMeasure.GetPosition(pathPosition, out position);
                    __outputs__ = new System.ValueTuple<Stride.Core.Mathematics.Vector2, bool>(VL.Skia.Conversions.AsVector2(ref position), Result3);
                    // As in the tangent variant, only a change stores new outputs and may replace
                    // the manager reference.
                    __manager_H5gWuzVcLSpPViqeI6CjZb = __manager_H5gWuzVcLSpPViqeI6CjZb.Update(__inputs__, this.__GetContext__().IsImmutable, isNewState, null, __outputs__);
                }
                else {
                    __manager_H5gWuzVcLSpPViqeI6CjZb.Update(__inputs__, this.__GetContext__().IsImmutable, isNewState);
                }
                System.ValueTuple<Stride.Core.Mathematics.Vector2, bool> localVar_outputs = __outputs__;
                Position_Out = localVar_outputs.Item1;
                Success_Out = localVar_outputs.Item2;
                SamplePath_UsnylyzGoLFP8OY4rHQt5X @__state__ = this;
                // Same immutable rule as above: a copy holding the new manager is returned only
                // when the reference changed.
                if (this.__GetContext__().IsImmutable) {
                    if ((object.ReferenceEquals(__manager_H5gWuzVcLSpPViqeI6CjZb, this.__cache_H5gWuzVcLSpPViqeI6CjZb) == false)) {
                        @__state__ = new SamplePath_UsnylyzGoLFP8OY4rHQt5X(this);
                        @__state__.__cache_H5gWuzVcLSpPViqeI6CjZb = __manager_H5gWuzVcLSpPViqeI6CjZb;
                    }
                }
                else {
                    this.__cache_H5gWuzVcLSpPViqeI6CjZb = __manager_H5gWuzVcLSpPViqeI6CjZb;
                }
                return @__state__;
            }
            
            /// <summary>
            /// Sets the cache to null after the stack check, so the first Update builds a fresh
            /// manager.
            /// </summary>
            public SamplePath_UsnylyzGoLFP8OY4rHQt5X __Create__(VL.Core.NodeContext Node_Context) {
                System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
                SamplePath_UsnylyzGoLFP8OY4rHQt5X @__state__ = this;
                this.__cache_H5gWuzVcLSpPViqeI6CjZb = null;
                return @__state__;
            }
            
            public SamplePath_UsnylyzGoLFP8OY4rHQt5X __CreateDefault__() {
                SamplePath_UsnylyzGoLFP8OY4rHQt5X @__state__ = this;
                this.__cache_H5gWuzVcLSpPViqeI6CjZb = null;
                return @__state__;
            }
            
            /// <summary>
            /// Manager which will be reused across node-function invocations.
            /// </summary>
            [VL.Core.ElementAttribute(Name="Cache", IsManaged=true, IsAutoGenerated=true, TracingId=30313u, DocumentId="TTuiw20kKkCQVOiomg84XZ", PersistentId="H5gWuzVcLSpPViqeI6CjZb")]
            public VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<SkiaSharp.SKPath, bool, float, float>, System.ValueTuple<Stride.Core.Mathematics.Vector2, bool>> __cache_H5gWuzVcLSpPViqeI6CjZb;
            
            /// <summary>
            /// A static value shared by all instances of this class, read as a range bound for
            /// MapWrap on every recomputation.
            /// </summary>
            [VL.Core.ElementAttribute(Name="__slot_UGagPc8DaUfNq4bsbCclXo", TracingId=30351u, DocumentId="TTuiw20kKkCQVOiomg84XZ", PersistentId="UGagPc8DaUfNq4bsbCclXo")]
            public static float __slot_UGagPc8DaUfNq4bsbCclXo = 1f;
            
            /// <summary>
            /// Releases this class's cache manager. Calling it before Update is allowed because the
            /// field may still be null.
            /// </summary>
            public void Dispose() {
                VL.Core.CompilationHelper.SafeDispose(this.__cache_H5gWuzVcLSpPViqeI6CjZb);
            }
            
            void System.IDisposable.Dispose() {
                using (VL.Core.ServiceRegistry.CurrentSubscription __subscription__ = this.__GetServiceRegistry__().MakeCurrentIfNone()) {
                    Dispose();
                }
            }
            
            /// <summary>
            /// Creates a new instance of SamplePath
            /// </summary>
            public SamplePath_UsnylyzGoLFP8OY4rHQt5X(VL.Core.NodeContext __context__, uint __identity__) : 
                    base(__context__, __identity__) {
            }
            
            /// <summary>
            /// The copy shares the original's manager reference until an Update or __WITH__ gives
            /// it its own.
            /// </summary>
            internal SamplePath_UsnylyzGoLFP8OY4rHQt5X(SamplePath_UsnylyzGoLFP8OY4rHQt5X other) : 
                    base(other) {
                this.__cache_H5gWuzVcLSpPViqeI6CjZb = other.__cache_H5gWuzVcLSpPViqeI6CjZb;
            }
            
            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string,object> values) {
                return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting(values, "__cache_H5gWuzVcLSpPViqeI6CjZb", this.__cache_H5gWuzVcLSpPViqeI6CjZb));
            }
            
            /// <summary>
            /// When the context is mutable, the field is replaced in place and this same instance
            /// is returned.
            /// </summary>
            internal SamplePath_UsnylyzGoLFP8OY4rHQt5X __WITH__(VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<SkiaSharp.SKPath, bool, float, float>, System.ValueTuple<Stride.Core.Mathematics.Vector2, bool>> __cache_H5gWuzVcLSpPViqeI6CjZb) {
                SamplePath_UsnylyzGoLFP8OY4rHQt5X __result__ = this;
                if (this.__GetContext__().IsImmutable) {
                    if ((object.ReferenceEquals(__cache_H5gWuzVcLSpPViqeI6CjZb, this.__cache_H5gWuzVcLSpPViqeI6CjZb) == false)) {
                        __result__ = new SamplePath_UsnylyzGoLFP8OY4rHQt5X(this);
                        __result__.__cache_H5gWuzVcLSpPViqeI6CjZb = __cache_H5gWuzVcLSpPViqeI6CjZb;
                    }
                }
                else {
                    this.__cache_H5gWuzVcLSpPViqeI6CjZb = __cache_H5gWuzVcLSpPViqeI6CjZb;
                }
                return __result__;
            }
        }
    }
    
    #pragma warning restore 1591
}
