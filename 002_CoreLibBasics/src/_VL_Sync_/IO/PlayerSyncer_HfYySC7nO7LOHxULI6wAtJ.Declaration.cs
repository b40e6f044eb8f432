/*
 * Holds six values for a player-sync node (an IPs_SU385Q2zoCqLj1U3xPCyTo value, a
 * PlayerSyncServer_C, a PlayerSyncClient_C, two bool spreads and a spread of ITimeSync_I) and
 * gives it "with" update semantics. Named updates arrive through __With__ as a dictionary and are
 * forwarded to __WITH__ as typed arguments. __WITH__ then branches on the node context. In an
 * immutable context it returns either the same instance or a modified copy built through the copy
 * constructor. Otherwise it overwrites the fields in place.
 */
using System;
using System.Collections.Generic;
using VL.Core;

namespace _VL_Sync_.IO
{
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 158067u
    , DocumentId = "IIXMQwmVKipN4ReHHIGZLy"
    , PersistentId = "HfYySC7nO7LOHxULI6wAtJ"
    , Name = "PlayerSyncer_HfYySC7nO7LOHxULI6wAtJ"
    )]
    public partial class PlayerSyncer_HfYySC7nO7LOHxULI6wAtJ : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// Runtime constructor: it only hands the context and identity to VLObject and leaves all
        /// six fields at their defaults.
        /// </summary>
        public PlayerSyncer_HfYySC7nO7LOHxULI6wAtJ(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
        
        /// <summary>
        /// Copy constructor used by __WITH__. It duplicates all six fields from the source so that
        /// __WITH__ can replace them on the new instance without touching the original.
        /// </summary>
        internal PlayerSyncer_HfYySC7nO7LOHxULI6wAtJ(PlayerSyncer_HfYySC7nO7LOHxULI6wAtJ other) : base(other)
        {
            this.__p_VdrbOl2TfXVOXPpFR2XPYo = other.__p_VdrbOl2TfXVOXPpFR2XPYo;
            this.__p_JlphjIj32XiOmRpdn3UVIQ = other.__p_JlphjIj32XiOmRpdn3UVIQ;
            this.__p_SnIvQyUgiJLLvgcbG1YLB0 = other.__p_SnIvQyUgiJLLvgcbG1YLB0;
            this.__pin_group_Input_In_Sd1VdNGgzEJPnkFKyokvPJ = other.__pin_group_Input_In_Sd1VdNGgzEJPnkFKyokvPJ;
            this.__pin_group_Input_In_VGcke9xOXBwMqr5jbO6FcN = other.__pin_group_Input_In_VGcke9xOXBwMqr5jbO6FcN;
            this.__pin_group_Input_In_S8vZCKFdoazPUKjwsCE5HB = other.__pin_group_Input_In_S8vZCKFdoazPUKjwsCE5HB;
        }
        
        /// <summary>
        /// Looks up each of the six values under its string key, passing the current field by
        /// reference. The first three keys are not the same as their field names, so any caller
        /// building the dictionary must use these exact strings.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting(values, "__p_VdhwYg4HuCYRKYpJS5LLVz", ref this.__p_VdrbOl2TfXVOXPpFR2XPYo), VL.Core.CompilationHelper.GetValueOrExisting(values, "__p_JlaouMh09UmByUkfa7SGTP", ref this.__p_JlphjIj32XiOmRpdn3UVIQ), VL.Core.CompilationHelper.GetValueOrExisting(values, "__p_SnBoKoHixLSAhdpeK5UFL1", ref this.__p_SnIvQyUgiJLLvgcbG1YLB0), VL.Core.CompilationHelper.GetValueOrExisting(values, "__pin_group_Input_In_Sd1VdNGgzEJPnkFKyokvPJ", ref this.__pin_group_Input_In_Sd1VdNGgzEJPnkFKyokvPJ), VL.Core.CompilationHelper.GetValueOrExisting(values, "__pin_group_Input_In_VGcke9xOXBwMqr5jbO6FcN", ref this.__pin_group_Input_In_VGcke9xOXBwMqr5jbO6FcN), VL.Core.CompilationHelper.GetValueOrExisting(values, "__pin_group_Input_In_S8vZCKFdoazPUKjwsCE5HB", ref this.__pin_group_Input_In_S8vZCKFdoazPUKjwsCE5HB));
        }
        
        /// <summary>
        /// Applies all six values at once and returns the resulting instance. Callers must use the
        /// return value, because in an immutable context it may be a different object from this.
        /// </summary>
        internal PlayerSyncer_HfYySC7nO7LOHxULI6wAtJ __WITH__(_VL_CoreLib_IO_.IO.Net.IPs_SU385Q2zoCqLj1U3xPCyTo __p_VdrbOl2TfXVOXPpFR2XPYo223, PlayerSyncServer_C __p_JlphjIj32XiOmRpdn3UVIQ222, PlayerSyncClient_C __p_SnIvQyUgiJLLvgcbG1YLB0219, VL.Lib.Collections.Spread<bool> __pin_group_Input_In_Sd1VdNGgzEJPnkFKyokvPJ195, VL.Lib.Collections.Spread<bool> __pin_group_Input_In_VGcke9xOXBwMqr5jbO6FcN197, VL.Lib.Collections.Spread<ITimeSync_I> __pin_group_Input_In_S8vZCKFdoazPUKjwsCE5HB199)
        {
            PlayerSyncer_HfYySC7nO7LOHxULI6wAtJ _result_this_ = this;
            
            // The context decides the update strategy. Immutable contexts must leave the existing
            // instance unchanged, while mutable ones are updated in place.
            if (this.__GetContext__().IsImmutable)
            {
                PlayerSyncer_HfYySC7nO7LOHxULI6wAtJ _result_localThis_ = _result_this_;
                PlayerSyncer_HfYySC7nO7LOHxULI6wAtJ __result190;
                // The test uses reference identity, not value equality. If all six arguments are
                // the same objects already stored, this is returned and nothing is allocated. A
                // distinct spread with equal contents still counts as a change and produces a
                // copy.
                if (object.ReferenceEquals(__p_VdrbOl2TfXVOXPpFR2XPYo223, this.__p_VdrbOl2TfXVOXPpFR2XPYo) && object.ReferenceEquals(__p_JlphjIj32XiOmRpdn3UVIQ222, this.__p_JlphjIj32XiOmRpdn3UVIQ) && object.ReferenceEquals(__p_SnIvQyUgiJLLvgcbG1YLB0219, this.__p_SnIvQyUgiJLLvgcbG1YLB0) && object.ReferenceEquals(__pin_group_Input_In_Sd1VdNGgzEJPnkFKyokvPJ195, this.__pin_group_Input_In_Sd1VdNGgzEJPnkFKyokvPJ) && object.ReferenceEquals(__pin_group_Input_In_VGcke9xOXBwMqr5jbO6FcN197, this.__pin_group_Input_In_VGcke9xOXBwMqr5jbO6FcN) && object.ReferenceEquals(__pin_group_Input_In_S8vZCKFdoazPUKjwsCE5HB199, this.__pin_group_Input_In_S8vZCKFdoazPUKjwsCE5HB))
                {
                    __result190 = _result_localThis_;
                }
                else
                {
                    // Copies the instance first, then writes all six new values onto the copy, so
                    // the original seen by other holders keeps its old state.
                    __result190 = new PlayerSyncer_HfYySC7nO7LOHxULI6wAtJ(_result_localThis_);
                    __result190.__p_VdrbOl2TfXVOXPpFR2XPYo = __p_VdrbOl2TfXVOXPpFR2XPYo223;
                    __result190.__p_JlphjIj32XiOmRpdn3UVIQ = __p_JlphjIj32XiOmRpdn3UVIQ222;
                    __result190.__p_SnIvQyUgiJLLvgcbG1YLB0 = __p_SnIvQyUgiJLLvgcbG1YLB0219;
                    __result190.__pin_group_Input_In_Sd1VdNGgzEJPnkFKyokvPJ = __pin_group_Input_In_Sd1VdNGgzEJPnkFKyokvPJ195;
                    __result190.__pin_group_Input_In_VGcke9xOXBwMqr5jbO6FcN = __pin_group_Input_In_VGcke9xOXBwMqr5jbO6FcN197;
                    __result190.__pin_group_Input_In_S8vZCKFdoazPUKjwsCE5HB = __pin_group_Input_In_S8vZCKFdoazPUKjwsCE5HB199;
                }
                _result_this_ = __result190;
            }
            else
            {
                // Mutable path: every field is overwritten even when unchanged, and this is
                // returned, so existing references observe the new values.
                this.__p_VdrbOl2TfXVOXPpFR2XPYo = __p_VdrbOl2TfXVOXPpFR2XPYo223;
                
                this.__p_JlphjIj32XiOmRpdn3UVIQ = __p_JlphjIj32XiOmRpdn3UVIQ222;
                
                this.__p_SnIvQyUgiJLLvgcbG1YLB0 = __p_SnIvQyUgiJLLvgcbG1YLB0219;
                
                this.__pin_group_Input_In_Sd1VdNGgzEJPnkFKyokvPJ = __pin_group_Input_In_Sd1VdNGgzEJPnkFKyokvPJ195;
                
                this.__pin_group_Input_In_VGcke9xOXBwMqr5jbO6FcN = __pin_group_Input_In_VGcke9xOXBwMqr5jbO6FcN197;
                
                this.__pin_group_Input_In_S8vZCKFdoazPUKjwsCE5HB = __pin_group_Input_In_S8vZCKFdoazPUKjwsCE5HB199;
            }
            
            return _result_this_;
            
        }
    }
}
