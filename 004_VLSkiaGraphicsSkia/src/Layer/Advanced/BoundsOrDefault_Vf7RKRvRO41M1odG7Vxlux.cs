/*
 * Keeps the last known bounds of a Skia layer so that a caller always gets a rectangle. When
 * enabled, Update reads the layer's nullable Bounds and falls back to the given default when there
 * is none. It stores the result in last and outputs it. When disabled, it outputs the stored
 * rectangle again. Create and CreateDefault both start last from the core library's default
 * rectangle. In an immutable context, Update and __WITH__ return a copy instead of writing the
 * field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Animation;

namespace _VL_Skia_.Graphics.Skia.Layer.Advanced
{
    #pragma warning disable 219, 162
    
    
    [System.Serializable]
    [VL.Core.Element(TracingId = 34359u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "Vf7RKRvRO41M1odG7Vxlux", Name = "BoundsOrDefault_Vf7RKRvRO41M1odG7Vxlux")]
    public class BoundsOrDefault_Vf7RKRvRO41M1odG7Vxlux : VLObject, IDisposable
    {    
        /// <summary>
        /// Holds the rectangle output by the most recent enabled Update, which is what a disabled
        /// Update returns.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 34383u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "Cm2mzdkT9OiNonzxizGqKB", Name = "last")]
        public global::Stride.Core.Mathematics.RectangleF last;
        
        [VL.Core.CompilerServices.CreateNew]
        public static BoundsOrDefault_Vf7RKRvRO41M1odG7Vxlux Create(VL.Core.NodeContext Node_Context)
        {
            var @object = new BoundsOrDefault_Vf7RKRvRO41M1odG7Vxlux(Node_Context, VL.Core.VLObject.NewIdentity());
            return @object.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefault]
        public static BoundsOrDefault_Vf7RKRvRO41M1odG7Vxlux CreateDefault()
        {
            var @object = new BoundsOrDefault_Vf7RKRvRO41M1odG7Vxlux(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
            return @object.__CreateDefault__();
        }
        
        public BoundsOrDefault_Vf7RKRvRO41M1odG7Vxlux Update(global::VL.Skia.ILayer Input_In, global::Stride.Core.Mathematics.RectangleF Default_Value_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)]bool Enabled_In, out global::Stride.Core.Mathematics.RectangleF Result_Out)
        {
            // Working on a local copy lets the immutable branch below compare the new value with
            // the untouched field. Example: an enabled call with no layer bounds and default
            // (0,0,10,10) outputs (0,0,10,10). A following disabled call outputs (0,0,10,10)
            // again, whatever the layer reports.
            var local_last = last;
if (Enabled_In)
{
var __tmp_var_temp_0__ = default(global::System.Nullable<global::Stride.Core.Mathematics.RectangleF>);
var __tmp_var_output_arg_2__ = default(global::Stride.Core.Mathematics.RectangleF);
// Input_In is read only on this enabled path, and the chosen rectangle comes back through the last
// ref argument.
global::_CoreLibBasics_.Primitive.Nullable.Advanced._Operations_.GetValueOrDefault<global::Stride.Core.Mathematics.RectangleF>(Input_In.Bounds, Default_Value_In, ref __tmp_var_temp_0__, ref __tmp_var_output_arg_2__);
local_last = __tmp_var_output_arg_2__;
}
Result_Out = local_last;
var @this = this;
// When the context is immutable, an unchanged rectangle returns this same instance and a changed
// one returns a copy holding the new value, leaving this object as it was. Otherwise the field is
// updated in place.
if (this.__GetContext__().IsImmutable)
{
return
object.Equals(local_last, @this.last) ?
 @this :
new BoundsOrDefault_Vf7RKRvRO41M1odG7Vxlux(this)
{last = local_last};
}
else
{
@this.last = local_last;
}
return @this;
        }
        
        public BoundsOrDefault_Vf7RKRvRO41M1odG7Vxlux __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly used up, instead
            // of letting deeply nested creation overflow it.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var @this = this;
            @this.last = global::_CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            return @this;
        }
        
        public BoundsOrDefault_Vf7RKRvRO41M1odG7Vxlux __CreateDefault__()
        {
            var @this = this;
            @this.last = global::_CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            return @this;
        }
        public void Dispose(){}        
        
        void IDisposable.Dispose()
        {
            using (this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        
        public BoundsOrDefault_Vf7RKRvRO41M1odG7Vxlux(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
        
        internal BoundsOrDefault_Vf7RKRvRO41M1odG7Vxlux(BoundsOrDefault_Vf7RKRvRO41M1odG7Vxlux other) : base(other)
        {
            last = other.last;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // A missing "last" key keeps the current value, so an empty dictionary gives back this
            // instance unchanged.
            return __WITH__(CompilationHelper.GetValueOrExisting(values, "last", ref last));
        }
        
        internal BoundsOrDefault_Vf7RKRvRO41M1odG7Vxlux __WITH__(global::Stride.Core.Mathematics.RectangleF last)
        {
            var @this = this;
            if (__GetContext__().IsImmutable)
            {
                return
                    object.Equals(last, @this.last) ?
                    @this :
                    new BoundsOrDefault_Vf7RKRvRO41M1odG7Vxlux(this)
                    {
                        last = last,
                    };
            }
            else
            {
                @this.last = last;
                return @this;
            }
        }
    }
    #pragma warning restore 219, 162
}
