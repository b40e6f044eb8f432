/*
 * Evaluates, at a time t, the position, velocity and acceleration of a motion of the form p1 + (A
 * + B·t)·e^(−damping·t), the curve a critically damped spring follows as it settles from a start
 * value toward the target p1. Construct_ turns start position, target, start velocity and damping
 * into eight stored coefficients, and Sample_ then only multiplies those by t and one exponential
 * decay factor. All arithmetic on TDomain and TCoDomain goes through a default instance of the
 * AdC/AdM constraint struct. The abstract outer class's interface methods make the service
 * registry current and forward to the Impl overrides, each returning the same instance so calls
 * can be chained.
 */
using System;
using _CoreLibBasics_;
using _CoreLibBasics_.Primitive;
using _CoreLibBasics_.Primitive.Advanced;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _CoreLibBasics_.System.Conversion;
using _CoreLibBasics_.System.Conversion.Advanced;
using _CoreLibBasics_.System.Conversion.Advanced.Adaptive;
using _CoreLibBasics_.System.Conversion.Adaptive;
using _CoreLibBasics_.Math;
using _CoreLibBasics_.Math.Adaptive;


namespace _VL_Animation_.Animation.Functions.OscillatorFunction.Internal
{
    /// <summary>
    /// Abstract base whose concrete type is the nested Impl; the static factories Create and
    /// CreateDefault pick the operator struct that Impl is built with.
    /// </summary>
    [global::System.Serializable]
    [global::VL.Core.ElementAttribute(TracingId = 62098, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "VJXamcW3duDO4lF7ZFBYJu", Name = "OscillatorFunctionDMP_C")]
    public abstract class OscillatorFunctionDMP_C<TDomain, TCoDomain> : global::VL.Core.VLObject, IInternalOscillatorFunction_I<TDomain, TCoDomain>, global::VL.Core.IVLObject, global::System.IDisposable
    {
        public OscillatorFunctionDMP_C(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        protected OscillatorFunctionDMP_C(OscillatorFunctionDMP_C<TDomain, TCoDomain> other) : base(other)
        {
        }
        
        /// <summary>
        /// Builds a fresh Impl with a new identity and writes all eight coefficients directly,
        /// without going through Construct_; Clone_ relies on this to copy an instance's state.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateNewAttribute]
        public static OscillatorFunctionDMP_C<TDomain, TCoDomain> Create<AdM>(global::VL.Core.NodeContext Node_Context, TCoDomain p10_In, TCoDomain p1_In, TCoDomain diffv_In, TCoDomain v0_In, float damping_In, TCoDomain optv2_In, TCoDomain opta31_In, TCoDomain opta32_In) where AdM : struct, IAdaptiveCreateDefault<TCoDomain>, IAdaptiveOperatorMulitply_Scale<TDomain>, IAdaptiveOperatorMinus_Negate<TCoDomain>, IAdaptiveOperatorMinus<TCoDomain>, IAdaptiveToFloat32<TDomain>, IAdaptiveToFloat64<TDomain>, IAdaptiveOperatorPlus<TCoDomain>, IAdaptiveOperatorMulitply_Scale<TCoDomain>
        {
            Node_Context = Node_Context.WithIsImmutable(false);
            return new OscillatorFunctionDMP_C<TDomain, TCoDomain>.Impl<AdM>(Node_Context, global::VL.Core.VLObject.NewIdentity()).__Create__<AdM>(Node_Context, p10_In, p1_In, diffv_In, v0_In, damping_In, optv2_In, opta31_In, opta32_In);
        }
        
        public abstract OscillatorFunctionDMP_C<TDomain, TCoDomain> __Create__<AdM>(global::VL.Core.NodeContext Node_Context, TCoDomain p10_In, TCoDomain p1_In, TCoDomain diffv_In, TCoDomain v0_In, float damping_In, TCoDomain optv2_In, TCoDomain opta31_In, TCoDomain opta32_In) where AdM : struct, IAdaptiveCreateDefault<TCoDomain>, IAdaptiveOperatorMulitply_Scale<TDomain>, IAdaptiveOperatorMinus_Negate<TCoDomain>, IAdaptiveOperatorMinus<TCoDomain>, IAdaptiveToFloat32<TDomain>, IAdaptiveToFloat64<TDomain>, IAdaptiveOperatorPlus<TCoDomain>, IAdaptiveOperatorMulitply_Scale<TCoDomain>;
        
        /// <summary>
        /// Damping comes out as 0, so Sample_'s decay factor is e^0 = 1 until Construct_ is called.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        public static OscillatorFunctionDMP_C<TDomain, TCoDomain> CreateDefault<AdM>() where AdM : struct, IAdaptiveCreateDefault<TCoDomain>, IAdaptiveOperatorMulitply_Scale<TDomain>, IAdaptiveOperatorMinus_Negate<TCoDomain>, IAdaptiveOperatorMinus<TCoDomain>, IAdaptiveToFloat32<TDomain>, IAdaptiveToFloat64<TDomain>, IAdaptiveOperatorPlus<TCoDomain>, IAdaptiveOperatorMulitply_Scale<TCoDomain>
        {
            return new OscillatorFunctionDMP_C<TDomain, TCoDomain>.Impl<AdM>(global::VL.Core.NodeContext.Default.WithIsImmutable(false), global::VL.Core.VLObject.NewIdentity()).__CreateDefault__<AdM>();
        }
        
        public abstract OscillatorFunctionDMP_C<TDomain, TCoDomain> __CreateDefault__<AdM>() where AdM : struct, IAdaptiveCreateDefault<TCoDomain>, IAdaptiveOperatorMulitply_Scale<TDomain>, IAdaptiveOperatorMinus_Negate<TCoDomain>, IAdaptiveOperatorMinus<TCoDomain>, IAdaptiveToFloat32<TDomain>, IAdaptiveToFloat64<TDomain>, IAdaptiveOperatorPlus<TCoDomain>, IAdaptiveOperatorMulitply_Scale<TCoDomain>;
        
        /// <summary>
        /// Makes the node's service registry current only if none already is, for the length of the
        /// call, then forwards to Sample_ and returns this instance rather than a new one.
        /// </summary>
        IInternalOscillatorFunction_I<TDomain, TCoDomain> IInternalOscillatorFunction_I<TDomain, TCoDomain>.Sample(TDomain t_In, out TCoDomain p_Out, out TCoDomain v_Out, out TCoDomain a_Out)
        {
            using (global::VL.Core.ServiceRegistry.CurrentSubscription __1__ = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Sample_(t_In, out p_Out, out v_Out, out a_Out);
                return this;
            }
        }
        
        /// <summary>
        /// The Impl override reads only the stored coefficients, so Construct_ or one of the
        /// factories must have filled them first.
        /// </summary>
        public abstract OscillatorFunctionDMP_C<TDomain, TCoDomain> Sample_(TDomain t_In, out TCoDomain p_Out, out TCoDomain v_Out, out TCoDomain a_Out);
        
        /// <summary>
        /// Same registry wrapping as Sample; Construct_ writes the coefficients into this instance
        /// in place.
        /// </summary>
        IInternalOscillatorFunction_I<TDomain, TCoDomain> IInternalOscillatorFunction_I<TDomain, TCoDomain>.Construct(TCoDomain p0_In, TCoDomain p1_In, float damping_In, float squaredDampingMinusEnergy_In, TCoDomain v0_In, float energy_In)
        {
            using (global::VL.Core.ServiceRegistry.CurrentSubscription __1__ = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Construct_(p0_In, p1_In, damping_In, squaredDampingMinusEnergy_In, v0_In, energy_In);
                return this;
            }
        }
        
        public abstract OscillatorFunctionDMP_C<TDomain, TCoDomain> Construct_(TCoDomain p0_In, TCoDomain p1_In, float damping_In, float squaredDampingMinusEnergy_In, TCoDomain v0_In, float energy_In);
        
        /// <summary>
        /// The copy arrives through Output_Out, while the return value is still the original
        /// instance.
        /// </summary>
        IInternalOscillatorFunction_I<TDomain, TCoDomain> IInternalOscillatorFunction_I<TDomain, TCoDomain>.Clone(out IInternalOscillatorFunction_I<TDomain, TCoDomain> Output_Out)
        {
            using (global::VL.Core.ServiceRegistry.CurrentSubscription __1__ = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Clone_(out Output_Out);
                return this;
            }
        }
        
        public abstract OscillatorFunctionDMP_C<TDomain, TCoDomain> Clone_(out IInternalOscillatorFunction_I<TDomain, TCoDomain> Output_Out);
        
        /// <summary>
        /// Explicit IDisposable route that sets up the registry before calling the public Dispose,
        /// which Impl leaves empty.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            using (global::VL.Core.ServiceRegistry.CurrentSubscription __1__ = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        public abstract void Dispose();
        
        /// <summary>
        /// The operator set is fixed by AdC at type level, and the state lives in the public
        /// coefficient fields below.
        /// </summary>
        [global::System.Serializable]
        [global::VL.Core.CompilerServices.PrivateImplAttribute]
        sealed class Impl<AdC> : OscillatorFunctionDMP_C<TDomain, TCoDomain> where AdC : struct, IAdaptiveCreateDefault<TCoDomain>, IAdaptiveOperatorMulitply_Scale<TDomain>, IAdaptiveOperatorMinus_Negate<TCoDomain>, IAdaptiveOperatorMinus<TCoDomain>, IAdaptiveToFloat32<TDomain>, IAdaptiveToFloat64<TDomain>, IAdaptiveOperatorPlus<TCoDomain>, IAdaptiveOperatorMulitply_Scale<TCoDomain>
        {
            /// <summary>
            /// A = p0 − p1, the displacement from rest at t = 0 that the decay factor shrinks over
            /// time.
            /// </summary>
            [global::VL.Core.ElementAttribute(TracingId = 62136, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "JAXuPjUmtdaNUmLZZJs0NY", Name = "p10")]
            public TCoDomain p10;
            
            /// <summary>
            /// Rest position approached as the decay factor falls toward zero; Sample_ adds it
            /// without scaling.
            /// </summary>
            [global::VL.Core.ElementAttribute(TracingId = 62131, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "SSZFGcC8QV5O4JDrzuj3R6", Name = "p1")]
            public TCoDomain p1;
            
            /// <summary>
            /// Rate d in the decay factor e^(−d·t); Construct_ also uses it to scale each derived
            /// coefficient.
            /// </summary>
            [global::VL.Core.ElementAttribute(TracingId = 62410, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "POGPize4BvlPKakiZwnPTc", Name = "damping")]
            public float damping;
            
            /// <summary>
            /// Start velocity, which is also the velocity Sample_ returns at t = 0.
            /// </summary>
            [global::VL.Core.ElementAttribute(TracingId = 62417, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "LbXxIRb3VrzMta5RkibyY2", Name = "v0")]
            public TCoDomain v0;
            
            /// <summary>
            /// d·B, the amount the velocity's linear factor loses per unit of time.
            /// </summary>
            [global::VL.Core.ElementAttribute(TracingId = 62423, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "DKdFesAlRr6MBGn7hlK5Q9", Name = "optv2")]
            public TCoDomain optv2;
            
            /// <summary>
            /// B = d·A + v0, the linear position coefficient, chosen so the position's derivative
            /// at t = 0 equals v0.
            /// </summary>
            [global::VL.Core.ElementAttribute(TracingId = 62580, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "BkWMZq0EpjEOqtHymVyXpe", Name = "diffv")]
            public TCoDomain diffv;
            
            /// <summary>
            /// −(d·B + d·v0), the acceleration returned at t = 0.
            /// </summary>
            [global::VL.Core.ElementAttribute(TracingId = 62793, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "FbaDiRZQlsdPyOFyaqaT0B", Name = "opta32")]
            public TCoDomain opta32;
            
            /// <summary>
            /// d²·B, the per-unit-time slope of the acceleration's linear factor.
            /// </summary>
            [global::VL.Core.ElementAttribute(TracingId = 62799, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "Us9MJUfPV4lLULlJpNEEID", Name = "opta31")]
            public TCoDomain opta31;
            
            [global::VL.Core.ElementAttribute(TracingId = 62547, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "FAeo0NIAk5QO41vZoN4XxT", Name = "__slot_FAeo0NIAk5QO41vZoN4XxT")]
            public static string __slot_FAeo0NIAk5QO41vZoN4XxT = "third case";
            
            public Impl(global::VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
            {                   
            }
            
            /// <summary>
            /// Copies all eight coefficients by plain assignment, so if TCoDomain is a reference
            /// type both instances share the same coefficient objects.
            /// </summary>
            internal Impl(OscillatorFunctionDMP_C<TDomain, TCoDomain>.Impl<AdC> other) : base(other)
            {
                p10 = other.p10;
                p1 = other.p1;
                damping = other.damping;
                v0 = other.v0;
                optv2 = other.optv2;
                diffv = other.diffv;
                opta32 = other.opta32;
                opta31 = other.opta31;
            }
            
            /// <summary>
            /// Each field takes the entry of the same name from values when present and otherwise
            /// keeps its current value; __WITH__ then writes the results into this same instance.
            /// </summary>
            protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(global::VL.Core.CompilationHelper.GetValueOrExisting<TCoDomain>(values, "p10", ref p10), global::VL.Core.CompilationHelper.GetValueOrExisting<TCoDomain>(values, "p1", ref p1), global::VL.Core.CompilationHelper.GetValueOrExisting<float>(values, "damping", ref damping), global::VL.Core.CompilationHelper.GetValueOrExisting<TCoDomain>(values, "v0", ref v0), global::VL.Core.CompilationHelper.GetValueOrExisting<TCoDomain>(values, "optv2", ref optv2), global::VL.Core.CompilationHelper.GetValueOrExisting<TCoDomain>(values, "diffv", ref diffv), global::VL.Core.CompilationHelper.GetValueOrExisting<TCoDomain>(values, "opta32", ref opta32), global::VL.Core.CompilationHelper.GetValueOrExisting<TCoDomain>(values, "opta31", ref opta31));
            }
            
            /// <summary>
            /// Overwrites the fields of this instance and returns it, so an update through __With__
            /// mutates rather than copies.
            /// </summary>
            internal OscillatorFunctionDMP_C<TDomain, TCoDomain> __WITH__(TCoDomain p10, TCoDomain p1, float damping, TCoDomain v0, TCoDomain optv2, TCoDomain diffv, TCoDomain opta32, TCoDomain opta31)
            {
                OscillatorFunctionDMP_C<TDomain, TCoDomain>.Impl<AdC> result = this;
                this.p10 = p10;
                this.p1 = p1;
                this.damping = damping;
                this.v0 = v0;
                this.optv2 = optv2;
                this.diffv = diffv;
                this.opta32 = opta32;
                this.opta31 = opta31;
                return result;
            }
            
            public override OscillatorFunctionDMP_C<TDomain, TCoDomain> __Create__<AdM>(global::VL.Core.NodeContext Node_Context, TCoDomain p10_In, TCoDomain p1_In, TCoDomain diffv_In, TCoDomain v0_In, float damping_In, TCoDomain optv2_In, TCoDomain opta31_In, TCoDomain opta32_In)
            {
                // Throws InsufficientExecutionStackException when the stack is nearly exhausted
                // instead of letting a stack overflow occur.
                global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
                // Resets every field to its default first; all eight are overwritten just after,
                // so the result depends only on the inputs.
                __CreateDefault__<AdM>();
                p10 = p10_In;
                p1 = p1_In;
                diffv = diffv_In;
                v0 = v0_In;
                damping = damping_In;
                optv2 = optv2_In;
                opta31 = opta31_In;
                opta32 = opta32_In;
                return this;
            }
            
            public override OscillatorFunctionDMP_C<TDomain, TCoDomain> __CreateDefault__<AdM>()
            {
                // Damping becomes 0, while each TCoDomain field takes whatever a default-valued
                // AdM struct's CreateDefault yields.
                AdM defaults = default (AdM);
                defaults.CreateDefault(out p10);
                defaults.CreateDefault(out p1);
                damping = 0f;
                defaults.CreateDefault(out v0);
                defaults.CreateDefault(out optv2);
                defaults.CreateDefault(out diffv);
                defaults.CreateDefault(out opta32);
                defaults.CreateDefault(out opta31);
                return this;
            }
            
            /// <summary>
            /// Worked example on plain scalars with p0 = 1, p1 = 0, v0 = 0, d = 2: A = 1, B = diffv
            /// = 2·1 + 0 = 2, optv2 = 4, opta31 = 8, opta32 = −(4 + 0) = −4.
            /// </summary>
            public override OscillatorFunctionDMP_C<TDomain, TCoDomain> Construct_(TCoDomain p0_In, TCoDomain p1_In, float damping_In, float squaredDampingMinusEnergy_In, TCoDomain v0_In, float energy_In)
            {
                AdC converter = default (AdC);
                TCoDomain offset;
                // A = p0 − p1, later stored as p10.
                converter.OperatorMinus(p0_In, p1_In, out offset);
                p1 = p1_In;
                TCoDomain scaledOffset;
                converter.OperatorMulitply_Scale(offset, damping_In, out scaledOffset);
                damping = damping_In;
                TCoDomain velocityDiff;
                // With B = d·A + v0, the position's derivative at t = 0, which is B − d·A, comes
                // out as the given start velocity.
                converter.OperatorPlus(scaledOffset, v0_In, out velocityDiff);
                TCoDomain optv2Value;
                converter.OperatorMulitply_Scale(velocityDiff, damping_In, out optv2Value);
                v0 = v0_In;
                TCoDomain scaledV0;
                converter.OperatorMulitply_Scale(v0_In, damping_In, out scaledV0);
                TCoDomain accelerationSum;
                // d·B + d·v0 is the size of the start acceleration; negating it below gives
                // opta32, since a(0) = −d²·A − 2·d·v0.
                converter.OperatorPlus(optv2Value, scaledV0, out accelerationSum);
                optv2 = optv2Value;
                TCoDomain opta31Value;
                converter.OperatorMulitply_Scale(optv2Value, damping_In, out opta31Value);
                opta31 = opta31Value;
                TCoDomain opta32Value;
                converter.OperatorMinus_Negate(accelerationSum, out opta32Value);
                opta32 = opta32Value;
                diffv = velocityDiff;
                p10 = offset;
                return this;
            }
            
            /// <summary>
            /// Continuing the example, at t = 0 the decay is 1, giving p = 1, v = 0, a = −4; at t =
            /// 0.5 the decay is e^−1 ≈ 0.368, giving p = (1 + 2·0.5)·0.368 ≈ 0.736, v = (0 −
            /// 4·0.5)·0.368 ≈ −0.736, a = (8·0.5 − 4)·0.368 = 0.
            /// </summary>
            public override OscillatorFunctionDMP_C<TDomain, TCoDomain> Sample_(TDomain t_In, out TCoDomain p_Out, out TCoDomain v_Out, out TCoDomain a_Out)
            {
                AdC converter = default (AdC);
                float dampingValue = damping;
                TCoDomain v0Value = v0;
                TCoDomain optv2Value = optv2;
                TCoDomain diffvValue = diffv;
                TCoDomain p10Value = p10;
                TCoDomain p1Value = p1;
                TCoDomain opta31Value = opta31;
                TCoDomain opta32Value = opta32;
                float negDamping = -dampingValue;
                TDomain scaledTime;
                // −d·t is formed in TDomain, converted to double for Math.Exp, and the result
                // narrowed to float; when d·t is large the exponential underflows to 0, leaving p
                // at p1 and v and a at zero.
                converter.OperatorMulitply_Scale(t_In, negDamping, out scaledTime);
                double exponent;
                converter.ToFloat64(scaledTime, out exponent);
                float decay = global::VL.Lib.Primitive.IntegerConversions.ToFloat32(global::System.Math.Exp(exponent));
                float time;
                // t is converted to float separately because the linear coefficients are scaled by
                // a float factor.
                converter.ToFloat32(t_In, out time);
                TCoDomain optv2Scaled;
                converter.OperatorMulitply_Scale(optv2Value, time, out optv2Scaled);
                TCoDomain velocityBase;
                // Velocity (v0 − d·B·t)·e^(−d·t) is the time derivative of the position formula
                // computed below.
                converter.OperatorMinus(v0Value, optv2Scaled, out velocityBase);
                TCoDomain velocity;
                converter.OperatorMulitply_Scale(velocityBase, decay, out velocity);
                TCoDomain diffvScaled;
                converter.OperatorMulitply_Scale(diffvValue, time, out diffvScaled);
                TCoDomain positionBase;
                converter.OperatorPlus(p10Value, diffvScaled, out positionBase);
                TCoDomain positionOffset;
                converter.OperatorMulitply_Scale(positionBase, decay, out positionOffset);
                TCoDomain position;
                // Position = p1 + (A + B·t)·e^(−d·t); with d = 0 this reduces to p1 + A + v0·t, a
                // straight line.
                converter.OperatorPlus(p1Value, positionOffset, out position);
                TCoDomain opta31Scaled;
                converter.OperatorMulitply_Scale(opta31Value, time, out opta31Scaled);
                TCoDomain accelerationBase;
                // Acceleration (d²·B·t − d·B − d·v0)·e^(−d·t) is the derivative of the velocity
                // above.
                converter.OperatorPlus(opta31Scaled, opta32Value, out accelerationBase);
                TCoDomain acceleration;
                converter.OperatorMulitply_Scale(accelerationBase, decay, out acceleration);
                p_Out = position;
                v_Out = velocity;
                a_Out = acceleration;
                return this;
            }
            
            /// <summary>
            /// Builds an independent instance holding the same coefficients through Create, under a
            /// sub-context of this node's context, rather than through the copy constructor.
            /// </summary>
            public override OscillatorFunctionDMP_C<TDomain, TCoDomain> Clone_(out IInternalOscillatorFunction_I<TDomain, TCoDomain> Output_Out)
            {
                TCoDomain p10Value = p10;
                TCoDomain p1Value = p1;
                TCoDomain diffvValue = diffv;
                TCoDomain v0Value = v0;
                float dampingValue = damping;
                TCoDomain optv2Value = optv2;
                TCoDomain opta31Value = opta31;
                TCoDomain opta32Value = opta32;
                var clone = OscillatorFunctionDMP_C<TDomain, TCoDomain>.Create<AdC>(base.__GetContext__().CreateSubContext("U2O4IiXgnrTMwv9Zd92a14", "EH184366BvVW4VUv5vyxzd", 63034), p10Value, p1Value, diffvValue, v0Value, dampingValue, optv2Value, opta31Value, opta32Value);
                Output_Out = clone;
                return this;
            }
            
            /// <summary>
            /// Holds no resources, so there is nothing to release.
            /// </summary>
            public override void Dispose()
            {
            }
        }
    }
}
