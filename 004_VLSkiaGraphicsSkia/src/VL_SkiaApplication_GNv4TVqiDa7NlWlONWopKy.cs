/*
 * Provides an object with no state of its own. It declares no fields, Create, CreateDefault,
 * Update and __WITH__ all hand back the instance they run on, and Dispose does nothing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Animation;

namespace _VL_Skia_.Graphics.Skia
{
    #pragma warning disable 219, 162
    
    [System.Serializable]
    [VL.Core.Element(TracingId = 39734u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "GNv4TVqiDa7NlWlONWopKy", Name = "VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy")]
    public class VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy : VLObject, IDisposable
    {    
        [VL.Core.CompilerServices.CreateNew]
        public static VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy Create(VL.Core.NodeContext Node_Context)
        {
            var @object = new VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy(Node_Context, VL.Core.VLObject.NewIdentity());
            return @object.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefault]
        public static VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy CreateDefault()
        {
            var @object = new VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
            return @object.__CreateDefault__();
        }
        
        /// <summary>
        /// Takes no inputs and does no work, and returning this keeps the same identity across
        /// calls.
        /// </summary>
        public VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy Update()
        {
            return this;
        }
        
        public VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy __Create__(VL.Core.NodeContext Node_Context)
        {
            // The stack check is the only work done at creation, and it throws
            // InsufficientExecutionStackException when too little stack is left.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        public VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose(){}        
        
        void IDisposable.Dispose()
        {
            // Dispose is empty, so this only enters and leaves the registry scope from
            // MakeCurrentIfNone.
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        
        public VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
        
        /// <summary>
        /// Only base state is passed on to VLObject, because there are no fields to copy.
        /// </summary>
        internal VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy(VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy other) : base(other)
        {
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // values is ignored because there is nothing to set, so the result is always this
            // instance, even in an immutable context.
            return __WITH__();
        }
        
        internal VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy __WITH__()
        {
            var @this = this;
            return @this;
        }
    }
    #pragma warning restore 219, 162
}
