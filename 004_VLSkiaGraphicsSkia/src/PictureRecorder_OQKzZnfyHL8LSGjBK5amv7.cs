/*
 * Wraps a VL.Skia.PictureRecorder so that a layer can be turned into an SKPicture on each Update.
 * Create builds the recorder, Update passes the layer to it and returns the picture it gives back,
 * and Dispose_ or IDisposable.Dispose releases it. CreateDefault leaves the recorder null.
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
    [VL.Core.Element(TracingId = 39702u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "OQKzZnfyHL8LSGjBK5amv7", Name = "PictureRecorder_OQKzZnfyHL8LSGjBK5amv7")]
    public class PictureRecorder_OQKzZnfyHL8LSGjBK5amv7 : VLObject, IDisposable
    {    
        /// <summary>
        /// This object owns the recorder and Dispose_ releases it. A copy made by the copy
        /// constructor refers to the same recorder, so disposing either one disposes it for both.
        /// </summary>
        [VL.Core.Element(TracingId = 39708u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "Qw5EOWb5Vy3Myu2Tsp62PH", Name = "Renderer")]
        public global::VL.Skia.PictureRecorder Renderer;
        
        [VL.Core.CompilerServices.CreateNew]
        public static PictureRecorder_OQKzZnfyHL8LSGjBK5amv7 Create(VL.Core.NodeContext Node_Context)
        {
            var @object = new PictureRecorder_OQKzZnfyHL8LSGjBK5amv7(Node_Context, VL.Core.VLObject.NewIdentity());
            return @object.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefault]
        public static PictureRecorder_OQKzZnfyHL8LSGjBK5amv7 CreateDefault()
        {
            var @object = new PictureRecorder_OQKzZnfyHL8LSGjBK5amv7(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
            return @object.__CreateDefault__();
        }
        
        public PictureRecorder_OQKzZnfyHL8LSGjBK5amv7 Update(global::VL.Skia.ILayer Layer_In, out global::SkiaSharp.SKPicture Output_Out)
        {
            // Renderer is dereferenced here, so this needs an instance built through Create, not
            // CreateDefault, whose Renderer is null.
            Output_Out = Renderer.Update(Layer_In);
            return this;
        }
        
        public PictureRecorder_OQKzZnfyHL8LSGjBK5amv7 __Create__(VL.Core.NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var @this = this;
            @this.Renderer = new global::VL.Skia.PictureRecorder();
            return @this;
        }
        
        public PictureRecorder_OQKzZnfyHL8LSGjBK5amv7 Dispose_()
        {
            // The same rule as Update applies: on a CreateDefault instance, this call dereferences
            // a null Renderer.
            Renderer.Dispose();
            return this;
        }
        
        public PictureRecorder_OQKzZnfyHL8LSGjBK5amv7 __CreateDefault__()
        {
            var @this = this;
            @this.Renderer = default;
            return @this;
        }
        
        void IDisposable.Dispose()
        {
            // Runs Dispose_ inside the scope returned by MakeCurrentIfNone on this object's
            // service registry, and that scope ends when the using block exits.
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose_();
            }
        }
        
        
        public PictureRecorder_OQKzZnfyHL8LSGjBK5amv7(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
        
        internal PictureRecorder_OQKzZnfyHL8LSGjBK5amv7(PictureRecorder_OQKzZnfyHL8LSGjBK5amv7 other) : base(other)
        {
            Renderer = other.Renderer;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting(values, "Renderer", ref Renderer));
        }
        
        internal PictureRecorder_OQKzZnfyHL8LSGjBK5amv7 __WITH__(global::VL.Skia.PictureRecorder Renderer)
        {
            var @this = this;
            if (__GetContext__().IsImmutable)
            {
                // Compares by reference, not by value. Passing the current recorder returns this
                // instance, and any other recorder yields a copy holding it.
                return
                    object.ReferenceEquals(Renderer, @this.Renderer) ?
                    @this :
                    new PictureRecorder_OQKzZnfyHL8LSGjBK5amv7(this)
                    {
                        Renderer = Renderer,
                    };
            }
            else
            {
                @this.Renderer = Renderer;
                return @this;
            }
        }
    }
    #pragma warning restore 219, 162
}
