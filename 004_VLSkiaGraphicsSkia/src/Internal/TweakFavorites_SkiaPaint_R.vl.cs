/*
 * A node that keeps one SkiaPaint_R value as its state and, on each Update, replaces it with the
 * result of combining the current state with a favorites set and an input. That result is also
 * returned as the output. Create and CreateDefault build an instance and then fill State. Update
 * and __WITH__ follow the same rule: in an immutable context a changed state yields a copied node,
 * otherwise the node is mutated in place. The public Dispose does nothing; the interface Dispose
 * calls it with this node's service registry made current if none is.
 */
using System.Drawing;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reactive;
using System.Runtime.CompilerServices;
using System.Timers;
using System;
using SkiaSharp;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Collections;
using VL.Lib.Basics.Imaging;
using VL.Lib.Basics.Video;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;
using VL.Lib.Reactive;
using VL.Skia;
using SRect = Stride.Core.Mathematics.RectangleF;
using STransform = Stride.Core.Mathematics.Matrix;
using System.Windows.Forms;
using _3F = Stride.Core.Mathematics.Vector3;
using _2F = Stride.Core.Mathematics.Vector2;
using _4F = Stride.Core.Mathematics.Vector4;
using _2U = Stride.Core.Mathematics.UInt2;
using Microsoft.Win32.SafeHandles;

#pragma warning disable 109
namespace _VL_Skia_.Graphics.Skia.Internal
{
    [System.Serializable]
    [VL.Core.Element(TracingId = 12821u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "NUWOoLqZNGtMxh6dP6Vkif", Name = "TweakFavorites_NUWOoLqZNGtMxh6dP6Vkif")]
    public class TweakFavorites_NUWOoLqZNGtMxh6dP6Vkif : VLObject, IDisposable
    {
        
        /// <summary>
        /// The only state this node carries; the copy constructor shares it by reference rather
        /// than cloning it.
        /// </summary>
        [VL.Core.Element(TracingId = 12831u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "S7o5f51lf3wONh74hQrlwX", Name = "State")]
        public SkiaPaint_R State;
        
        [CreateNew]
        public new static TweakFavorites_NUWOoLqZNGtMxh6dP6Vkif Create(NodeContext Node_Context)
        {
        TweakFavorites_NUWOoLqZNGtMxh6dP6Vkif __result__ = new TweakFavorites_NUWOoLqZNGtMxh6dP6Vkif(Node_Context, NewIdentity());
            return __result__.__Create__(Node_Context);
            
        }
        
        [CreateDefault]
        public new static TweakFavorites_NUWOoLqZNGtMxh6dP6Vkif CreateDefault()
        {
        TweakFavorites_NUWOoLqZNGtMxh6dP6Vkif __result__ = new TweakFavorites_NUWOoLqZNGtMxh6dP6Vkif(NodeContext.Default, NewIdentity());
            
            return __result__.__CreateDefault__();
        }
        
        public TweakFavorites_NUWOoLqZNGtMxh6dP6Vkif Update(SkiaPaint_R Input_In,  SkiaPaintFavorites_R Favorites_In,out SkiaPaint_R Output_Out)
        {
            // Favorites are passed before the input here, the reverse of Update's parameter order.
            var s = this.State.WithInputAndFavorites(Favorites_In, Input_In);
            var output = s;
            Output_Out = output;
            
            var node = this;
            if (this.__GetContext__().IsImmutable)
            {
               // Comparison is by reference, so when WithInputAndFavorites hands back the same
               // object no new node is allocated and the caller keeps the existing instance.
               node = (object)this.State != (object)s ? new TweakFavorites_NUWOoLqZNGtMxh6dP6Vkif(this) : this;
               node.State = s;
            }
            else
            {
                this.State = s;
            }
            return node;
        }
        
        public TweakFavorites_NUWOoLqZNGtMxh6dP6Vkif __Create__(NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // State gets its own sub-context derived from this node's context with fixed ids,
            // rather than sharing Node_Context itself.
            this.State = SkiaPaint_R.Create((Node_Context.CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "S54jvrgLgHGNyMeRobxkgt", 12832u)));
            
            return this;
        }
        
        public TweakFavorites_NUWOoLqZNGtMxh6dP6Vkif __CreateDefault__()
        {
            this.State = SkiaPaint_R.CreateDefault();
            
            return this;
        }
        
        public void Dispose()
        {
            
        }
        
        void System.IDisposable.Dispose()
        {
            // Makes this node's registry current only when none is already current, so an outer
            // registry is left in place during disposal.
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }
        
        public TweakFavorites_NUWOoLqZNGtMxh6dP6Vkif(NodeContext __context__, uint __identity__)
        : base(__context__, __identity__)
        {
        }
        
        /// <summary>
        /// Shallow copy used by the immutable paths; the copy initially points at the same State
        /// object as the original.
        /// </summary>
        internal TweakFavorites_NUWOoLqZNGtMxh6dP6Vkif(TweakFavorites_NUWOoLqZNGtMxh6dP6Vkif other) : base(other)
        {
            this.State = other.State;
        }
        
        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Takes the "State" entry from values if present, keeping the current value otherwise,
            // then routes through __WITH__ so the copy-or-mutate rule applies.
            return __WITH__( CompilationHelper.GetValueOrExisting<SkiaPaint_R>(values, "State", ref this.State));
        }
        
        internal TweakFavorites_NUWOoLqZNGtMxh6dP6Vkif __WITH__(SkiaPaint_R State)
        {
            var node = this;
            if (__GetContext__().IsImmutable)
            {
                // Same reference test as Update: an unchanged State returns this node without
                // copying.
                node = (object)this.State != (object)State ? new TweakFavorites_NUWOoLqZNGtMxh6dP6Vkif(this) : this;
                node.State = State;
            }
            else
            {
                this.State = State;
            }
            return node;
        }
    }
}
