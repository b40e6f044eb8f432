/*
 * Passes a 2D point and an SKPaint to the internal AscentShift operation and caches its result, so
 * AscentShift runs again only when the cache manager reports that the point or paint input
 * changed. Update carries the whole flow: it creates the cache manager lazily, checks the input
 * pair, then either recomputes or reuses the stored output. Finally it keeps the updated manager.
 * In a mutable context the manager is written back into this instance. In an immutable context a
 * copy holding the new manager is returned when the manager differs, so callers must keep the
 * returned object. Dispose releases the manager.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Numerics;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows.Forms;
using Stride.Core.Mathematics;
using Color4 = System.Drawing.Color;
using RGBAColor = System.Drawing.Color;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.Control;
using VL.Lib.Animation;

#pragma warning disable 1591

namespace _VL_Skia_.Graphics.Skia.Layers.Text
{
    [SerializableAttribute()]
    [VL.Core.ElementAttribute(Name="ToBaseline_IglbX8Xse5tPhYAxT80zi4", TracingId=15687u, DocumentId="TTuiw20kKkCQVOiomg84XZ", PersistentId="IglbX8Xse5tPhYAxT80zi4")]
    public class ToBaseline_IglbX8Xse5tPhYAxT80zi4 : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Output_Out is set on every call, either from a fresh AscentShift result or from the
        /// value cached by an earlier call.
        /// </summary>
        public ToBaseline_IglbX8Xse5tPhYAxT80zi4 Update(Stride.Core.Mathematics.Vector2 Input_In, SkiaSharp.SKPaint Paint_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            unchecked
            {
                int moduleChanged = 0;
                bool changed = false;
                
                // we need to help cache region. paint itself never changes, only its inner SKPaint
                var cacheRegion = this.__cache_IpoKb5HIbANO9bdWSzsL6M ??= new VL.Lib.Primitive.CacheRegion.Manager<(Stride.Core.Mathematics.Vector2, SkiaSharp.SKPaint), System.ValueTuple<Stride.Core.Mathematics.Vector2>>(System.ValueTuple.Create(_CoreLibBasics_._2D.Vector2._Operations_.CreateDefault()));
                // This pair is what the manager compares against the inputs of the previous call.
                var region_inputs = (Input_In, Paint_In);
                // Starts as the previously cached result and is replaced only in the recompute
                // branch.
                var outputs = cacheRegion.Outputs;
                
                if (moduleChanged != 0 || cacheRegion.InputsChanged(region_inputs))
                {
                    if (changed)
                    {
                        cacheRegion.DisposeOutputs();
                    }
                    // The result is wrapped in a one-item tuple on the next line to match the
                    // manager's output type.
                    _VL_Skia_.Graphics.Skia.Layers.Internal._Operations_.AscentShift(Input_In, Paint_In, out var Output_Out_inner);
                    outputs = System.ValueTuple.Create(Output_Out_inner);
                    // Passing outputs here stores the new result for later calls, while the else
                    // branch passes none and so keeps the stored value.
                    cacheRegion = cacheRegion.Update(region_inputs, base.__GetContext__().IsImmutable, changed, null, outputs);
                }
                else
                {
                    cacheRegion = cacheRegion.Update(region_inputs, base.__GetContext__().IsImmutable, changed);
                }
                
                Output_Out = outputs.Item1;
                var __result__ = this;
                
                // The immutable path decides by reference whether the manager changed: if it is
                // the same instance, this object is returned as is.
                if (base.__GetContext__().IsImmutable)
                {
                    // When the manager differs, the copy constructor copies this object and the
                    // initializer swaps in the new manager, leaving the original untouched.
                    __result__ = cacheRegion == this.__cache_IpoKb5HIbANO9bdWSzsL6M
                        ? __result__
                        : new ToBaseline_IglbX8Xse5tPhYAxT80zi4(this) { __cache_IpoKb5HIbANO9bdWSzsL6M = cacheRegion };
                }
                else
                {
                    // The mutable path always overwrites the field in place and returns this.
                    this.__cache_IpoKb5HIbANO9bdWSzsL6M = cacheRegion;
                }
                
                return __result__;
            }
        }
        
        [VL.Core.CompilerServices.CreateNew()]
        public static ToBaseline_IglbX8Xse5tPhYAxT80zi4 Create(VL.Core.NodeContext Node_Context)
        {
            var __result__ = new ToBaseline_IglbX8Xse5tPhYAxT80zi4(Node_Context, NewIdentity());
            return __result__.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefault()]
        public static ToBaseline_IglbX8Xse5tPhYAxT80zi4 CreateDefault()
        {
            var __result__ = new ToBaseline_IglbX8Xse5tPhYAxT80zi4(NodeContext.Default, NewIdentity());
            return __result__.__CreateDefault__();
        }
        
        public ToBaseline_IglbX8Xse5tPhYAxT80zi4(NodeContext __context__, uint __identity__) : base(__context__, __identity__) {}
        
        [VL.Core.ElementAttribute(Name="__slot_N84M21YfT8FOWzwkkAbHFx", TracingId=15692u, DocumentId="TTuiw20kKkCQVOiomg84XZ", PersistentId="N84M21YfT8FOWzwkkAbHFx")]
        public static string __slot_N84M21YfT8FOWzwkkAbHFx = " we need to help cache region. paint itself never changes, only its inner SKPaint";
        
        [VL.Core.ElementAttribute(Name="Cache", IsAutoGenerated=true, IsManaged=true, TracingId=15693u, DocumentId="TTuiw20kKkCQVOiomg84XZ", PersistentId="IpoKb5HIbANO9bdWSzsL6M")]
        public VL.Lib.Primitive.CacheRegion.Manager<(Stride.Core.Mathematics.Vector2, SkiaSharp.SKPaint), System.ValueTuple<Stride.Core.Mathematics.Vector2>> __cache_IpoKb5HIbANO9bdWSzsL6M;
        
        public void Dispose()
        {
            // Releases the cache manager through the helper rather than calling its Dispose
            // directly.
            CompilationHelper.SafeDispose(__cache_IpoKb5HIbANO9bdWSzsL6M);
        }
        
        void IDisposable.Dispose()
        {
            // Makes this object's service registry current unless one already is, and the using
            // declaration keeps it current until Dispose returns.
            using var __c = this.__GetServiceRegistry__().MakeCurrentIfNone();
            Dispose();
        }
        
        /// <summary>
        /// The copy shares the same manager instance as the source rather than cloning it.
        /// </summary>
        internal ToBaseline_IglbX8Xse5tPhYAxT80zi4(ToBaseline_IglbX8Xse5tPhYAxT80zi4 other) : base(other)
            {
                this.__cache_IpoKb5HIbANO9bdWSzsL6M = other.__cache_IpoKb5HIbANO9bdWSzsL6M;
            }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Takes the cache value from the dictionary when that key is present, otherwise keeps
            // the current field, then applies it through __WITH__.
            return __WITH__(
                        values.GetValueOrExisting("__cache_IpoKb5HIbANO9bdWSzsL6M", ref this.__cache_IpoKb5HIbANO9bdWSzsL6M));
        }
        
        internal ToBaseline_IglbX8Xse5tPhYAxT80zi4 __WITH__(VL.Lib.Primitive.CacheRegion.Manager<(Stride.Core.Mathematics.Vector2, SkiaSharp.SKPaint), System.ValueTuple<Stride.Core.Mathematics.Vector2>> __cache_IpoKb5HIbANO9bdWSzsL6M)
        {
            var __result__ = this;
            // Follows the same rule as Update: copy on change when immutable, overwrite in place
            // when mutable.
            if (base.__GetContext__().IsImmutable)
            {
                if (__cache_IpoKb5HIbANO9bdWSzsL6M != this.__cache_IpoKb5HIbANO9bdWSzsL6M)
                {
                    __result__ = new ToBaseline_IglbX8Xse5tPhYAxT80zi4(this);
                    __result__.__cache_IpoKb5HIbANO9bdWSzsL6M = __cache_IpoKb5HIbANO9bdWSzsL6M;
                }
            }
            else
            {
                this.__cache_IpoKb5HIbANO9bdWSzsL6M = __cache_IpoKb5HIbANO9bdWSzsL6M;
            }
            
            return __result__;
        }
        
        public ToBaseline_IglbX8Xse5tPhYAxT80zi4 __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when little stack remains, which stops
            // very deep nested creation before it overflows.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __result__ = this;
            __cache_IpoKb5HIbANO9bdWSzsL6M = null;
            
            return __result__;
        }
        
        public ToBaseline_IglbX8Xse5tPhYAxT80zi4 __CreateDefault__()
        {
            var __result__ = this;
            __cache_IpoKb5HIbANO9bdWSzsL6M = null;
            
            return __result__;
        }
    }
}
#pragma warning restore 1591
