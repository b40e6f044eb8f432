/*
 * Makes a Skia lighting color filter from a multiply color and an add color, and rebuilds it only
 * when the input pair changes. Update keys a cache manager on the pair of Color4 inputs. When the
 * manager reports changed inputs, it converts both colors to SKColor and calls CreateLighting;
 * otherwise it returns the filter stored from the last build. The manager lives in the single
 * cache field: __Create__ and __CreateDefault__ clear it, the first Update creates it, and Dispose
 * hands it to SafeDispose. In an immutable context a changed manager yields a new instance instead
 * of mutating this one.
 */
#pragma warning disable 649 // Field is never assigned to, and will always have its default value

using System;
using System.Collections.Generic;
using System.Reactive;
using VL.Lib;
using VL.Lib.Collections;
using VL.Lib.Control;
using VL.Lib.Reactive;

namespace _VL_Skia_.Graphics.Skia.Paint.ColorFilters
{
    [VL.Core.ElementAttribute(TracingId = 25215u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "GXvOgfRlzrFQZdXyA9NaMx", Name = "Lighting_GXvOgfRlzrFQZdXyA9NaMx")]
    [System.Serializable]
    public class Lighting_GXvOgfRlzrFQZdXyA9NaMx : VL.Core.VLObject, System.IDisposable
    {
        #region Ctor

        [VL.Core.CompilerServices.CreateNewAttribute]
        public static Lighting_GXvOgfRlzrFQZdXyA9NaMx Create(VL.Core.NodeContext Node_Context)
        {
            var instance = new _VL_Skia_.Graphics.Skia.Paint.ColorFilters.Lighting_GXvOgfRlzrFQZdXyA9NaMx(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static Lighting_GXvOgfRlzrFQZdXyA9NaMx CreateDefault()
        {
            var instance = new _VL_Skia_.Graphics.Skia.Paint.ColorFilters.Lighting_GXvOgfRlzrFQZdXyA9NaMx(VL.Core.NodeContext.Default, NewIdentity());
            return instance.__CreateDefault__();
        }

        #endregion Ctor

        #region Inputs

        /// <summary>
        /// Add_In's serialized default is 0, 0, 0, 1. CreateLighting multiplies the RGB channels by
        /// the first color and adds the second. So Multiply (1, 0.5, 0.5, 1) with Add (0.2, 0, 0,
        /// 1) turns a red of 0.6 into about 0.8 and halves green and blue.
        /// </summary>
        public _VL_Skia_.Graphics.Skia.Paint.ColorFilters.Lighting_GXvOgfRlzrFQZdXyA9NaMx Update(
            Stride.Core.Mathematics.Color4 Multiply_In, 
            [VL.Core.CompilerServices.SerializedDefaultValueAttribute("0, 0, 0, 1", false)]  Stride.Core.Mathematics.Color4 Add_In,
            out SkiaSharp.SKColorFilter Output_Out)
        {
            var _ = 0;
            const bool _mutable = false;
          
            // When the field is still null, as after __Create__, a new manager is made whose
            // stored output starts as the library's default filter.
            var __cache_EP6dckQZ2VjPAC0ARMMElU_0 = 
                __cache_EP6dckQZ2VjPAC0ARMMElU ?? 
                new VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple<Stride.Core.Mathematics.Color4, Stride.Core.Mathematics.Color4>, global::System.ValueTuple<SkiaSharp.SKColorFilter>>(global::System.ValueTuple.Create<SkiaSharp.SKColorFilter>(_VL_Skia_.Graphics.Skia.Unwrapped.SKColorFilter.Advanced._Operations_.CreateDefault()));
                
            var __inputs_EP6dckQZ2VjPAC0ARMMElU_0 = global::System.ValueTuple.Create(Multiply_In, Add_In);
            var __outputs_EP6dckQZ2VjPAC0ARMMElU_0 = __cache_EP6dckQZ2VjPAC0ARMMElU_0.Outputs;
            // With _ fixed at 0, whether to rebuild is decided only by InputsChanged on this
            // call's color pair.
            if (_ != 0 || __cache_EP6dckQZ2VjPAC0ARMMElU_0.InputsChanged(__inputs_EP6dckQZ2VjPAC0ARMMElU_0))
            {
                if (_mutable) __cache_EP6dckQZ2VjPAC0ARMMElU_0.DisposeOutputs();
                
                {
                    // Both Color4 values are converted to SKColor, the color type CreateLighting
                    // is given here.
                    var __skcolor = VL.Skia.Conversions.ToSKColor(ref Multiply_In);
			        var __skcolor2 = VL.Skia.Conversions.ToSKColor(ref Add_In);
			        __outputs_EP6dckQZ2VjPAC0ARMMElU_0 = global::System.ValueTuple.Create( (global::SkiaSharp.SKColorFilter) SkiaSharp.SKColorFilter.CreateLighting(__skcolor, __skcolor2));    
                }
                
                // On a rebuild the manager's Update receives the new outputs. Its result replaces
                // the local manager, which is later compared with the field to detect a change.
                __cache_EP6dckQZ2VjPAC0ARMMElU_0 = __cache_EP6dckQZ2VjPAC0ARMMElU_0.Update(__inputs_EP6dckQZ2VjPAC0ARMMElU_0, __GetContext__().IsImmutable, _mutable, null, __outputs_EP6dckQZ2VjPAC0ARMMElU_0);
            }
            else
            {
                // Inputs unchanged: the manager is still told about this call, its return value is
                // dropped, and the outputs read above are used.
                __cache_EP6dckQZ2VjPAC0ARMMElU_0.Update(__inputs_EP6dckQZ2VjPAC0ARMMElU_0, __GetContext__().IsImmutable, _mutable);
            }
        
            var __outputsField1 = __outputs_EP6dckQZ2VjPAC0ARMMElU_0.Item1;
            
            Output_Out = __outputsField1;
            
            var __result = this;
            // In an immutable context a copy holding the new manager is returned only when the
            // manager reference changed; otherwise this is returned. In a mutable context the
            // field is simply overwritten.
            if (__GetContext__().IsImmutable)
            {
                __result = __cache_EP6dckQZ2VjPAC0ARMMElU_0 == __cache_EP6dckQZ2VjPAC0ARMMElU ? __result : new _VL_Skia_.Graphics.Skia.Paint.ColorFilters.Lighting_GXvOgfRlzrFQZdXyA9NaMx(this) {__cache_EP6dckQZ2VjPAC0ARMMElU = __cache_EP6dckQZ2VjPAC0ARMMElU_0};
            }
            else
            {
                __cache_EP6dckQZ2VjPAC0ARMMElU = __cache_EP6dckQZ2VjPAC0ARMMElU_0;
            }

            return __result;
        }
        
        #endregion Inputs
        
        #region Lifecycle

        public _VL_Skia_.Graphics.Skia.Paint.ColorFilters.Lighting_GXvOgfRlzrFQZdXyA9NaMx __Create__(VL.Core.NodeContext Node_Context)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

            var _this = this;
            {
                // Starts with no manager, so the first Update builds one.
                __cache_EP6dckQZ2VjPAC0ARMMElU = default; // Field: Cache
            }
            return _this;
        }
        
        public _VL_Skia_.Graphics.Skia.Paint.ColorFilters.Lighting_GXvOgfRlzrFQZdXyA9NaMx __CreateDefault__()
        {
            var _this = this;
            {
                __cache_EP6dckQZ2VjPAC0ARMMElU = default;
            }
            return _this;
        }
        
        public void Dispose() 
        {
            // Passes the cache manager to SafeDispose; it is still null if Update never ran.
            VL.Core.CompilationHelper.SafeDispose(__cache_EP6dckQZ2VjPAC0ARMMElU);
        }
        
        void global::System.IDisposable.Dispose()
        {
            using (var _ = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        #endregion Lifecycle

        #region Idiomatic Updates

        public Lighting_GXvOgfRlzrFQZdXyA9NaMx(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {}
        
        internal Lighting_GXvOgfRlzrFQZdXyA9NaMx(Lighting_GXvOgfRlzrFQZdXyA9NaMx other) : base(other)
        {
            // The copy shares the same cache manager object with the original.
            __cache_EP6dckQZ2VjPAC0ARMMElU = other.__cache_EP6dckQZ2VjPAC0ARMMElU;
        }
        
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Reads a replacement manager from values under the field's name, or keeps the current
            // one, and applies it via __WITH__.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple<Stride.Core.Mathematics.Color4, Stride.Core.Mathematics.Color4>, global::System.ValueTuple<SkiaSharp.SKColorFilter>>>(values, "__cache_EP6dckQZ2VjPAC0ARMMElU", ref __cache_EP6dckQZ2VjPAC0ARMMElU));
        }

        internal Lighting_GXvOgfRlzrFQZdXyA9NaMx __WITH__(global::VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple<Stride.Core.Mathematics.Color4, Stride.Core.Mathematics.Color4>, global::System.ValueTuple<SkiaSharp.SKColorFilter>> __input___cacheEP6dckQZ2VjPAC0ARMMElU)
        {
            var _this = this;
            // Swaps the cache field on a copy in an immutable context, returning this when the
            // manager is the same reference, or overwrites it in place otherwise.
            if (__GetContext__().IsImmutable)
            {
                _this = __input___cacheEP6dckQZ2VjPAC0ARMMElU == this.__cache_EP6dckQZ2VjPAC0ARMMElU ? _this : new _VL_Skia_.Graphics.Skia.Paint.ColorFilters.Lighting_GXvOgfRlzrFQZdXyA9NaMx(this) {__cache_EP6dckQZ2VjPAC0ARMMElU = __input___cacheEP6dckQZ2VjPAC0ARMMElU};
            }
            else
            {
                this.__cache_EP6dckQZ2VjPAC0ARMMElU = __input___cacheEP6dckQZ2VjPAC0ARMMElU;
            }
            return _this;
        }
        #endregion Idiomatic Updates
        
        #region Fields and Properties

        /// <summary>
        /// Manager keyed on the (Multiply, Add) pair, with the last built filter as its one output;
        /// it is null until the first Update.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 25219u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "EP6dckQZ2VjPAC0ARMMElU", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
                public VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple<Stride.Core.Mathematics.Color4, Stride.Core.Mathematics.Color4>, global::System.ValueTuple<SkiaSharp.SKColorFilter>> __cache_EP6dckQZ2VjPAC0ARMMElU;
        
        #endregion Fields and Properties


    }
}
