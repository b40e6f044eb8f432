/*
 * Provides Skia's luma color filter through a cache manager that has no inputs. Update keys the
 * manager on the empty ValueTuple, so every call presents the same key. It calls CreateLumaColor
 * only when the manager reports changed inputs, and otherwise hands out the stored filter again.
 * __Create__ and __CreateDefault__ leave the cache field null, so the first Update makes the
 * manager, and Dispose passes it to SafeDispose. A changed manager gives a copy of the instance in
 * an immutable context and an overwrite of the field otherwise.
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
    [VL.Core.ElementAttribute(TracingId = 25260u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "DB7AUA7NLgaLzUDwAf0MNq", Name = "LumaColor_DB7AUA7NLgaLzUDwAf0MNq")]
    [System.Serializable]
    public class LumaColor_DB7AUA7NLgaLzUDwAf0MNq : VL.Core.VLObject, System.IDisposable
    {
        #region Ctor

        [VL.Core.CompilerServices.CreateNewAttribute]
        public static LumaColor_DB7AUA7NLgaLzUDwAf0MNq Create(VL.Core.NodeContext Node_Context)
        {
            var instance = new _VL_Skia_.Graphics.Skia.Paint.ColorFilters.LumaColor_DB7AUA7NLgaLzUDwAf0MNq(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static LumaColor_DB7AUA7NLgaLzUDwAf0MNq CreateDefault()
        {
            var instance = new _VL_Skia_.Graphics.Skia.Paint.ColorFilters.LumaColor_DB7AUA7NLgaLzUDwAf0MNq(VL.Core.NodeContext.Default, NewIdentity());
            return instance.__CreateDefault__();
        }

        #endregion Ctor

        #region Inputs

        /// <summary>
        /// Takes no inputs. Output_Out is the filter held by the cache manager, rebuilt only on the
        /// branch that InputsChanged selects.
        /// </summary>
        public _VL_Skia_.Graphics.Skia.Paint.ColorFilters.LumaColor_DB7AUA7NLgaLzUDwAf0MNq Update(
            out SkiaSharp.SKColorFilter Output_Out)
        {
            var _ = 0;
            const bool _mutable = false;
          
            // A null field, as after creation, gets a new manager whose outputs start as the
            // library's default filter.
            var __cache_REwe7ELFy0lLNRF7QbqddE_0 = 
                __cache_REwe7ELFy0lLNRF7QbqddE ?? 
                new VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple, global::System.ValueTuple<SkiaSharp.SKColorFilter>>(global::System.ValueTuple.Create<SkiaSharp.SKColorFilter>(_VL_Skia_.Graphics.Skia.Unwrapped.SKColorFilter.Advanced._Operations_.CreateDefault()));
                
            // The empty tuple is the key on every call, so no input value can differ from the
            // previous one.
            var __inputs_REwe7ELFy0lLNRF7QbqddE_0 = global::System.ValueTuple.Create();
            var __outputs_REwe7ELFy0lLNRF7QbqddE_0 = __cache_REwe7ELFy0lLNRF7QbqddE_0.Outputs;
            // With _ fixed at 0, whether to rebuild rests on InputsChanged alone.
            if (_ != 0 || __cache_REwe7ELFy0lLNRF7QbqddE_0.InputsChanged(__inputs_REwe7ELFy0lLNRF7QbqddE_0))
            {
                if (_mutable) __cache_REwe7ELFy0lLNRF7QbqddE_0.DisposeOutputs();
                
                // CreateLumaColor takes no arguments; the new filter becomes the only item of the
                // outputs tuple.
                __outputs_REwe7ELFy0lLNRF7QbqddE_0 = global::System.ValueTuple.Create( (global::SkiaSharp.SKColorFilter) SkiaSharp.SKColorFilter.CreateLumaColor());
                
                // The returned manager replaces the local one, which is later compared with the
                // field to decide whether this instance changes.
                __cache_REwe7ELFy0lLNRF7QbqddE_0 = __cache_REwe7ELFy0lLNRF7QbqddE_0.Update(__inputs_REwe7ELFy0lLNRF7QbqddE_0, __GetContext__().IsImmutable, _mutable, null, __outputs_REwe7ELFy0lLNRF7QbqddE_0);
            }
            else
            {
                // No change reported: the manager is still updated for this call, its return is
                // dropped, and the stored filter is used.
                __cache_REwe7ELFy0lLNRF7QbqddE_0.Update(__inputs_REwe7ELFy0lLNRF7QbqddE_0, __GetContext__().IsImmutable, _mutable);
            }
        
            var __outputsField1 = __outputs_REwe7ELFy0lLNRF7QbqddE_0.Item1;
            
            Output_Out = __outputsField1;
            
            var __result = this;
            // In an immutable context a copy is returned only when the manager reference changed;
            // in a mutable context the field is overwritten and this is returned.
            if (__GetContext__().IsImmutable)
            {
                __result = __cache_REwe7ELFy0lLNRF7QbqddE_0 == __cache_REwe7ELFy0lLNRF7QbqddE ? __result : new _VL_Skia_.Graphics.Skia.Paint.ColorFilters.LumaColor_DB7AUA7NLgaLzUDwAf0MNq(this) {__cache_REwe7ELFy0lLNRF7QbqddE = __cache_REwe7ELFy0lLNRF7QbqddE_0};
            }
            else
            {
                __cache_REwe7ELFy0lLNRF7QbqddE = __cache_REwe7ELFy0lLNRF7QbqddE_0;
            }

            return __result;
        }
        
        #endregion Inputs
        
        #region Lifecycle

        public _VL_Skia_.Graphics.Skia.Paint.ColorFilters.LumaColor_DB7AUA7NLgaLzUDwAf0MNq __Create__(VL.Core.NodeContext Node_Context)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

            var _this = this;
            {
                // No manager yet; Update creates it on first use.
                __cache_REwe7ELFy0lLNRF7QbqddE = default; // Field: Cache
            }
            return _this;
        }
        
        public _VL_Skia_.Graphics.Skia.Paint.ColorFilters.LumaColor_DB7AUA7NLgaLzUDwAf0MNq __CreateDefault__()
        {
            var _this = this;
            {
                __cache_REwe7ELFy0lLNRF7QbqddE = default;
            }
            return _this;
        }
        
        public void Dispose() 
        {
            // SafeDispose receives the manager, which is still null if Update never ran.
            VL.Core.CompilationHelper.SafeDispose(__cache_REwe7ELFy0lLNRF7QbqddE);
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

        public LumaColor_DB7AUA7NLgaLzUDwAf0MNq(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {}
        
        internal LumaColor_DB7AUA7NLgaLzUDwAf0MNq(LumaColor_DB7AUA7NLgaLzUDwAf0MNq other) : base(other)
        {
            // The copy and the original share one manager.
            __cache_REwe7ELFy0lLNRF7QbqddE = other.__cache_REwe7ELFy0lLNRF7QbqddE;
        }
        
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Takes a replacement manager from values under the field's name, or keeps the current
            // one, and applies it through __WITH__.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple, global::System.ValueTuple<SkiaSharp.SKColorFilter>>>(values, "__cache_REwe7ELFy0lLNRF7QbqddE", ref __cache_REwe7ELFy0lLNRF7QbqddE));
        }

        internal LumaColor_DB7AUA7NLgaLzUDwAf0MNq __WITH__(global::VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple, global::System.ValueTuple<SkiaSharp.SKColorFilter>> __input___cacheREwe7ELFy0lLNRF7QbqddE)
        {
            var _this = this;
            // An immutable context gets a copy when the manager reference differs and this
            // otherwise; a mutable context has the field overwritten.
            if (__GetContext__().IsImmutable)
            {
                _this = __input___cacheREwe7ELFy0lLNRF7QbqddE == this.__cache_REwe7ELFy0lLNRF7QbqddE ? _this : new _VL_Skia_.Graphics.Skia.Paint.ColorFilters.LumaColor_DB7AUA7NLgaLzUDwAf0MNq(this) {__cache_REwe7ELFy0lLNRF7QbqddE = __input___cacheREwe7ELFy0lLNRF7QbqddE};
            }
            else
            {
                this.__cache_REwe7ELFy0lLNRF7QbqddE = __input___cacheREwe7ELFy0lLNRF7QbqddE;
            }
            return _this;
        }
        #endregion Idiomatic Updates
        
        #region Fields and Properties

        /// <summary>
        /// Manager keyed on the empty tuple, holding the luma filter as its one output; it is null
        /// until the first Update.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 25264u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "REwe7ELFy0lLNRF7QbqddE", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
                public VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple, global::System.ValueTuple<SkiaSharp.SKColorFilter>> __cache_REwe7ELFy0lLNRF7QbqddE;
        
        #endregion Fields and Properties


    }
}
