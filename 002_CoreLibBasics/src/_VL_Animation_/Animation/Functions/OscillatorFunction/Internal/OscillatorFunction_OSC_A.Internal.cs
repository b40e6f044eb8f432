/*
 * Models a damped oscillation around a rest value. Construct_ turns a start value p0, a rest value
 * p1, a start velocity v0, a damping and an energy into nine stored coefficients. Sample_ then
 * uses those coefficients to give position, velocity and acceleration at any time t. All
 * arithmetic on the generic value types goes through a struct of adaptive operations passed as a
 * type argument, so one body serves every value type those operations cover. The factories build
 * the private Impl subclass, and the interface members forward to the abstract methods inside a
 * service-registry scope. Sample_ reads only the stored fields, so they must first be filled by
 * Construct_, by Create's arguments or by Clone_.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;

namespace _VL_Animation_.Animation.Functions.OscillatorFunction.Internal
{
    /// <summary>
    /// Abstract front for the oscillator; every abstract member returns the instance itself so
    /// calls can be chained, and results travel through out parameters.
    /// </summary>
    [Serializable]
    [Element(Name = "OscillatorFunctionOSC_C", DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "M2h4YKHw0sjOfekOliLm8u", TracingId = 56163)]
    public abstract class OscillatorFunctionOSC_C<TDomain, TCoDomain> : VL.Core.VLObject, IInternalOscillatorFunction_I<TDomain, TCoDomain>, System.IDisposable
    {
        /// <summary>
        /// Stores the nine coefficients directly, with no derivation; AdM supplies default values
        /// and the arithmetic for both value types.
        /// </summary>
        public abstract OscillatorFunctionOSC_C<TDomain, TCoDomain> __Create__<AdM>(NodeContext Node_Context, TCoDomain p10_In, TCoDomain p1_In, TCoDomain optp_In, System.Single proot_In, TCoDomain v0_In, System.Single damping_In, TCoDomain optv_In, TCoDomain opta21_In, TCoDomain opta22_In) where AdM : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<TCoDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide_Scale<TCoDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<TDomain>, _CoreLibBasics_.Math.Advanced.Adaptive.IAdaptiveCos<TDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus_Negate<TCoDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<TCoDomain>, _CoreLibBasics_.System.Conversion.Adaptive.IAdaptiveToFloat32<TDomain>, _CoreLibBasics_.System.Conversion.Advanced.Adaptive.IAdaptiveToFloat64<TDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<TCoDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<TCoDomain>, _CoreLibBasics_.Math.Advanced.Adaptive.IAdaptiveSin<TDomain>;

        /// <summary>
        /// Derives the coefficients from initial conditions; overwrites every field of this
        /// instance.
        /// </summary>
        public abstract OscillatorFunctionOSC_C<TDomain, TCoDomain> Construct_(TCoDomain p0_In, TCoDomain p1_In, System.Single damping_In, System.Single squaredDampingMinusEnergy_In, TCoDomain v0_In, System.Single energy_In);

        /// <summary>
        /// Pure read of the stored coefficients; changes no state.
        /// </summary>
        public abstract OscillatorFunctionOSC_C<TDomain, TCoDomain> Sample_(TDomain t_In, out TCoDomain p_Out, out TCoDomain v_Out, out TCoDomain a_Out);

        /// <summary>
        /// Gives a separate instance through Output_Out and returns the original.
        /// </summary>
        public abstract OscillatorFunctionOSC_C<TDomain, TCoDomain> Clone_(out IInternalOscillatorFunction_I<TDomain, TCoDomain> Output_Out);

        /// <summary>
        /// Resets every field to its default: adaptive defaults for value fields, zero for proot
        /// and damping.
        /// </summary>
        public abstract OscillatorFunctionOSC_C<TDomain, TCoDomain> __CreateDefault__<AdM>() where AdM : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<TCoDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide_Scale<TCoDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<TDomain>, _CoreLibBasics_.Math.Advanced.Adaptive.IAdaptiveCos<TDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus_Negate<TCoDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<TCoDomain>, _CoreLibBasics_.System.Conversion.Adaptive.IAdaptiveToFloat32<TDomain>, _CoreLibBasics_.System.Conversion.Advanced.Adaptive.IAdaptiveToFloat64<TDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<TCoDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<TCoDomain>, _CoreLibBasics_.Math.Advanced.Adaptive.IAdaptiveSin<TDomain>;

        public abstract void Dispose();

        /// <summary>
        /// Only concrete implementation; AdC is the operations struct fixed when Create or
        /// CreateDefault picked AdM, and each method creates it with new AdC() before doing math.
        /// </summary>
        [Serializable]
        [PrivateImpl]
        private sealed class Impl<AdC> : OscillatorFunctionOSC_C<TDomain, TCoDomain> where AdC : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<TCoDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide_Scale<TCoDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<TDomain>, _CoreLibBasics_.Math.Advanced.Adaptive.IAdaptiveCos<TDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus_Negate<TCoDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<TCoDomain>, _CoreLibBasics_.System.Conversion.Adaptive.IAdaptiveToFloat32<TDomain>, _CoreLibBasics_.System.Conversion.Advanced.Adaptive.IAdaptiveToFloat64<TDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<TCoDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<TCoDomain>, _CoreLibBasics_.Math.Advanced.Adaptive.IAdaptiveSin<TDomain>
        {
            [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", Name = "__slot_PYZPkPy3njnPOyABXHqNia", PersistentId = "PYZPkPy3njnPOyABXHqNia", TracingId = 57526)]
            public static System.String __slot_PYZPkPy3njnPOyABXHqNia = " e ";

            [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", Name = "__slot_Cdpde9GmDTXP1cfn3GocCl", PersistentId = "Cdpde9GmDTXP1cfn3GocCl", TracingId = 57587)]
            public static System.String __slot_Cdpde9GmDTXP1cfn3GocCl = "alpha ";

            [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", Name = "__slot_PegjpF00vHVL6nqGFldDVO", PersistentId = "PegjpF00vHVL6nqGFldDVO", TracingId = 57607)]
            public static System.String __slot_PegjpF00vHVL6nqGFldDVO = " t ";

            [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", Name = "__slot_E7LrbO4job1OTW0tpBDJqe", PersistentId = "E7LrbO4job1OTW0tpBDJqe", TracingId = 57627)]
            public static System.String __slot_E7LrbO4job1OTW0tpBDJqe = "second case";

            /// <summary>
            /// Start offset p0 − p1 from the rest value; scales the cosine term of position.
            /// </summary>
            [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", Name = "p10", PersistentId = "EVJAcAMNmBeNH1EOqR2yWI", TracingId = 56189)]
            public TCoDomain p10;

            /// <summary>
            /// Rest value that position settles toward as the decay factor shrinks.
            /// </summary>
            [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", Name = "p1", PersistentId = "Bw15drys3RpN8ccQ1axBQu", TracingId = 56184)]
            public TCoDomain p1;

            /// <summary>
            /// Sine coefficient of position, ((p0 − p1)·damping + v0) / proot.
            /// </summary>
            [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", Name = "optp", PersistentId = "NMcrwF6UTprMS7pZDzFGiW", TracingId = 56192)]
            public TCoDomain optp;

            /// <summary>
            /// Angular rate sqrt(energy − damping²) that multiplies t to give the phase; also the
            /// divisor for optp and optv.
            /// </summary>
            [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", Name = "proot", PersistentId = "Ti3lGBrm8EEOgk0lO1WpNz", TracingId = 56179)]
            public System.Single proot;

            /// <summary>
            /// Decay rate; Sample_ scales every output by exp(−damping·t).
            /// </summary>
            [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", Name = "damping", PersistentId = "FcziJTTsuQGNXpHmpPvt9n", TracingId = 56612)]
            public System.Single damping;

            /// <summary>
            /// Start velocity; the cosine coefficient of velocity.
            /// </summary>
            [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", Name = "v0", PersistentId = "MvDqf9Kib6hPUG9BQtR5SJ", TracingId = 56617)]
            public TCoDomain v0;

            /// <summary>
            /// Sine coefficient of velocity, subtracted in Sample_: ((p0 − p1)·energy + v0·damping)
            /// / proot.
            /// </summary>
            [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", Name = "optv", PersistentId = "VnMYt9vDhmeNn5cqytXUWy", TracingId = 56622)]
            public TCoDomain optv;

            /// <summary>
            /// Cosine coefficient of acceleration, (p0 − p1)·energy + 2·v0·damping.
            /// </summary>
            [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", Name = "opta21", PersistentId = "MmgYLNr6dLxM3mvpVm5NsJ", TracingId = 57655)]
            public TCoDomain opta21;

            /// <summary>
            /// Sine coefficient of acceleration, v0·proot − optv·damping.
            /// </summary>
            [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", Name = "opta22", PersistentId = "GMHUQhdhpUdLsGiSzNeyWH", TracingId = 57665)]
            public TCoDomain opta22;

            public Impl(NodeContext context, uint identity)
                : base(context, identity)
            {
            }

            /// <summary>
            /// Copy constructor; any new coefficient field must also be copied here, read in
            /// Clone_, and handled in __Create__, __CreateDefault__, __With__ and __WITH__.
            /// </summary>
            internal Impl(Impl<AdC> other)
                : base(other)
            {
                p10 = other.p10;
                p1 = other.p1;
                optp = other.optp;
                proot = other.proot;
                damping = other.damping;
                v0 = other.v0;
                optv = other.optv;
                opta21 = other.opta21;
                opta22 = other.opta22;
            }

            /// <summary>
            /// Solves for the coefficients so that Sample_ at t = 0 returns position p0 and
            /// velocity v0. Example: p0 = 1, p1 = 0, v0 = 0, damping = 0, energy = 1 and
            /// squaredDampingMinusEnergy = −1 give proot = 1, p10 = 1, optp = 0, optv = 1, opta21 =
            /// 1 and opta22 = 0. Sampling then yields position cos t, velocity −sin t and
            /// acceleration −cos t.
            /// </summary>
            public override OscillatorFunctionOSC_C<TDomain, TCoDomain> Construct_(TCoDomain p0_In, TCoDomain p1_In, System.Single damping_In, System.Single squaredDampingMinusEnergy_In, TCoDomain v0_In, System.Single energy_In)
            {
                var adaptiveOps = new AdC();
                
                adaptiveOps.OperatorMinus(p0_In, p1_In, out TCoDomain p0_In_Minus_p1_In);
                p1 = p1_In;
                adaptiveOps.OperatorMulitply_Scale(p0_In_Minus_p1_In, damping_In, out TCoDomain p0_In_Minus_p1_In_Mul_damping_In);
                adaptiveOps.OperatorMulitply_Scale(v0_In, damping_In, out TCoDomain v0_In_Mul_damping_In);
                adaptiveOps.OperatorPlus(p0_In_Minus_p1_In_Mul_damping_In, v0_In, out TCoDomain optpNumerator);
                // The argument is negated, so the caller passes damping² − energy and a negative
                // value gives a real root. A positive value makes Math.Sqrt return NaN, which then
                // spreads to optp, optv and opta22. Zero makes proot 0 and the divisor of the next
                // divisions.
                var root_In = System.Convert.ToSingle(System.Math.Sqrt(-squaredDampingMinusEnergy_In));
                adaptiveOps.OperatorDivide_Scale(optpNumerator, root_In, out TCoDomain optp_In);
                adaptiveOps.OperatorMulitply_Scale(p0_In_Minus_p1_In, energy_In, out TCoDomain p0_In_Minus_p1_In_Mul_energy_In);
                adaptiveOps.OperatorPlus(p0_In_Minus_p1_In_Mul_energy_In, v0_In_Mul_damping_In, out TCoDomain optvNumerator);
                adaptiveOps.OperatorDivide_Scale(optvNumerator, root_In, out TCoDomain optv_In);
                // Reuses optvNumerator, so opta21 = (p0 − p1)·energy + 2·v0·damping. This makes
                // the acceleration at t = 0 equal −energy·(p0 − p1) − 2·damping·v0.
                adaptiveOps.OperatorPlus(optvNumerator, v0_In_Mul_damping_In, out TCoDomain opta21_In);
                opta21 = opta21_In;
                optv = optv_In;
                adaptiveOps.OperatorMulitply_Scale(optv_In, damping_In, out TCoDomain optv_In_Mul_damping_In);
                adaptiveOps.OperatorMulitply_Scale(v0_In, root_In, out TCoDomain v0_In_Mul_root_In);
                // With proot² = energy − damping², this makes the acceleration's sine term match
                // the time derivative of velocity.
                adaptiveOps.OperatorMinus(v0_In_Mul_root_In, optv_In_Mul_damping_In, out TCoDomain opta22_In);
                opta22 = opta22_In;
                proot = root_In;
                optp = optp_In;
                v0 = v0_In;
                this.damping = damping_In;
                this.p10 = p0_In_Minus_p1_In;
                return this;
            }

            /// <summary>
            /// Evaluates p(t) = p1 + e^(−damping·t)·(p10·cos + optp·sin), v(t) =
            /// e^(−damping·t)·(v0·cos − optv·sin) and a(t) = −e^(−damping·t)·(opta21·cos +
            /// opta22·sin), all at phase proot·t. At t = 0, cos = 1, sin = 0 and decay = 1, so p =
            /// p1 + p10 = p0, v = v0 and a = −opta21.
            /// </summary>
            public override OscillatorFunctionOSC_C<TDomain, TCoDomain> Sample_(TDomain t_In, out TCoDomain p_Out, out TCoDomain v_Out, out TCoDomain a_Out)
            {
                var adaptiveOps = new AdC();
                
                // Copies the fields into locals and never writes them back, so sampling leaves the
                // instance unchanged.
                var proot = this.proot;
                var p10 = this.p10;
                var optp = this.optp;
                var optv = this.optv;
                var v0 = this.v0;
                var damping = this.damping;
                var p1 = this.p1;
                var opta21 = this.opta21;
                var opta22 = this.opta22;
                // The phase is scaled in the domain type, and cos and sin are reduced to float
                // only after they are taken. The coefficients are then scaled by single-precision
                // factors.
                adaptiveOps.OperatorMulitply_Scale(t_In, proot, out TDomain phase);
                adaptiveOps.Cos(phase, out TDomain cosPhase);
                adaptiveOps.ToFloat32(cosPhase, out System.Single cosValue);
                adaptiveOps.OperatorMulitply_Scale(p10, cosValue, out TCoDomain p10_Mul_cos);
                adaptiveOps.Sin(phase, out TDomain sinPhase);
                adaptiveOps.ToFloat32(sinPhase, out System.Single sinValue);
                adaptiveOps.OperatorMulitply_Scale(optp, sinValue, out TCoDomain optp_Mul_sin);
                adaptiveOps.OperatorPlus(p10_Mul_cos, optp_Mul_sin, out TCoDomain positionOscillation);
                adaptiveOps.OperatorMulitply_Scale(optv, sinValue, out TCoDomain optv_Mul_sin);
                adaptiveOps.OperatorMulitply_Scale(v0, cosValue, out TCoDomain v0_Mul_cos);
                adaptiveOps.OperatorMinus(v0_Mul_cos, optv_Mul_sin, out TCoDomain velocityOscillation);
                // The exponent −damping·t is built in the domain type and converted to double for
                // Math.Exp. The result is narrowed back to float, so a large positive damping·t
                // underflows the decay to 0.
                var negatedDamping = -damping;
                adaptiveOps.OperatorMulitply_Scale(t_In, negatedDamping, out TDomain decayExponent);
                adaptiveOps.ToFloat64(decayExponent, out System.Double decayExponentValue);
                var decay = System.Convert.ToSingle(System.Math.Exp(decayExponentValue));
                // Velocity equals the exact time derivative of position: differentiating the
                // decayed sum and substituting optp and optv leaves v0·cos − optv·sin.
                adaptiveOps.OperatorMulitply_Scale(velocityOscillation, decay, out TCoDomain velocity);
                adaptiveOps.OperatorMulitply_Scale(positionOscillation, decay, out TCoDomain positionOffset);
                adaptiveOps.OperatorPlus(p1, positionOffset, out TCoDomain position);
                adaptiveOps.OperatorMulitply_Scale(opta21, cosValue, out TCoDomain opta21_Mul_cos);
                adaptiveOps.OperatorMulitply_Scale(opta22, sinValue, out TCoDomain opta22_Mul_sin);
                adaptiveOps.OperatorPlus(opta21_Mul_cos, opta22_Mul_sin, out TCoDomain accelerationOscillation);
                // The local name describes the value before negation; the negation on the next
                // line gives the acceleration its restoring sign.
                adaptiveOps.OperatorMulitply_Scale(accelerationOscillation, decay, out TCoDomain negatedAcceleration);
                adaptiveOps.OperatorMinus_Negate(negatedAcceleration, out TCoDomain acceleration);
                p_Out = position;
                v_Out = velocity;
                a_Out = acceleration;
                return this;
            }

            /// <summary>
            /// Copies the stored coefficients into a new instance through Create rather than
            /// rerunning Construct_, so the clone matches even when the inputs that produced them
            /// are gone. The clone gets a sub-context of this instance's context, and each call
            /// makes a fresh instance with a new identity.
            /// </summary>
            public override OscillatorFunctionOSC_C<TDomain, TCoDomain> Clone_(out IInternalOscillatorFunction_I<TDomain, TCoDomain> Output_Out)
            {
                var p10 = this.p10;
                var p1 = this.p1;
                var optp = this.optp;
                var proot = this.proot;
                var v0 = this.v0;
                var damping = this.damping;
                var optv = this.optv;
                var opta21 = this.opta21;
                var opta22 = this.opta22;
                // The argument order follows Create's parameters, with proot before v0 and damping
                // before optv, not the field declaration order.
                IInternalOscillatorFunction_I<TDomain, TCoDomain> clone = 
                    OscillatorFunctionOSC_C<TDomain, TCoDomain>.Create<AdC>(__GetContext__().CreateSubContext("U2O4IiXgnrTMwv9Zd92a14", "TOuBrJl7LLJLm1cSDyyCH3", 57870), p10, p1, optp, proot, v0, damping, optv, opta21, opta22);
                Output_Out = clone;
                return this;
            }

            /// <summary>
            /// Fills every field with a default first and then overwrites all of them with the
            /// inputs; Node_Context is not used here because the context was already given to the
            /// constructor.
            /// </summary>
            public override OscillatorFunctionOSC_C<TDomain, TCoDomain> __Create__<AdM>(NodeContext Node_Context, TCoDomain p10_In, TCoDomain p1_In, TCoDomain optp_In, System.Single proot_In, TCoDomain v0_In, System.Single damping_In, TCoDomain optv_In, TCoDomain opta21_In, TCoDomain opta22_In)
            {
                // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
                // instead of letting a deep creation chain overflow.
                System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
                var adaptiveOps = new AdM();
                
                adaptiveOps.CreateDefault(out p10);
                adaptiveOps.CreateDefault(out p1);
                adaptiveOps.CreateDefault(out optp);
                proot = 0;
                damping = 0;
                adaptiveOps.CreateDefault(out v0);
                adaptiveOps.CreateDefault(out optv);
                adaptiveOps.CreateDefault(out opta21);
                adaptiveOps.CreateDefault(out opta22);
                p10 = p10_In;
                p1 = p1_In;
                optp = optp_In;
                this.proot = proot_In;
                v0 = v0_In;
                this.damping = damping_In;
                optv = optv_In;
                opta21 = opta21_In;
                opta22 = opta22_In;
                return this;
            }

            /// <summary>
            /// Leaves proot and damping at 0, so a default instance samples with phase 0 and a
            /// decay factor of 1 at every t.
            /// </summary>
            public override OscillatorFunctionOSC_C<TDomain, TCoDomain> __CreateDefault__<AdM>()
            {
                var adaptiveOps = new AdM();
                
                adaptiveOps.CreateDefault(out p10);
                adaptiveOps.CreateDefault(out p1);
                adaptiveOps.CreateDefault(out optp);
                proot = 0;
                damping = 0;
                adaptiveOps.CreateDefault(out v0);
                adaptiveOps.CreateDefault(out optv);
                adaptiveOps.CreateDefault(out opta21);
                adaptiveOps.CreateDefault(out opta22);
                return this;
            }

            /// <summary>
            /// Holds no resources, so there is nothing to release.
            /// </summary>
            public override void Dispose()
            {
            }

            /// <summary>
            /// Passes each field by ref, with its key name, to CompilationHelper.GetValueOrExisting
            /// and hands the nine results to __WITH__. The keys must match the field names exactly.
            /// </summary>
            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(
                    CompilationHelper.GetValueOrExisting<TCoDomain>(values, "p10", ref p10),
                    CompilationHelper.GetValueOrExisting<TCoDomain>(values, "p1", ref p1),
                    CompilationHelper.GetValueOrExisting<TCoDomain>(values, "optp", ref optp),
                    CompilationHelper.GetValueOrExisting<System.Single>(values, "proot", ref proot),
                    CompilationHelper.GetValueOrExisting<System.Single>(values, "damping", ref damping),
                    CompilationHelper.GetValueOrExisting<TCoDomain>(values, "v0", ref v0),
                    CompilationHelper.GetValueOrExisting<TCoDomain>(values, "optv", ref optv),
                    CompilationHelper.GetValueOrExisting<TCoDomain>(values, "opta21", ref opta21),
                    CompilationHelper.GetValueOrExisting<TCoDomain>(values, "opta22", ref opta22));
            }

            /// <summary>
            /// Writes the given values onto this same instance and returns it, rather than building
            /// a copy.
            /// </summary>
            internal OscillatorFunctionOSC_C<TDomain, TCoDomain> __WITH__(TCoDomain p10, TCoDomain p1, TCoDomain optp, System.Single proot, System.Single damping, TCoDomain v0, TCoDomain optv, TCoDomain opta21, TCoDomain opta22)
            {
                this.p10 = p10;
                this.p1 = p1;
                this.optp = optp;
                this.proot = proot;
                this.damping = damping;
                this.v0 = v0;
                this.optv = optv;
                this.opta21 = opta21;
                this.opta22 = opta22;
                return this;
            }
        }

        [CreateNew]
        public static OscillatorFunctionOSC_C<TDomain, TCoDomain> Create<AdM>(NodeContext Node_Context, TCoDomain p10_In, TCoDomain p1_In, TCoDomain optp_In, System.Single proot_In, TCoDomain v0_In, System.Single damping_In, TCoDomain optv_In, TCoDomain opta21_In, TCoDomain opta22_In) where AdM : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<TCoDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide_Scale<TCoDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<TDomain>, _CoreLibBasics_.Math.Advanced.Adaptive.IAdaptiveCos<TDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus_Negate<TCoDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<TCoDomain>, _CoreLibBasics_.System.Conversion.Adaptive.IAdaptiveToFloat32<TDomain>, _CoreLibBasics_.System.Conversion.Advanced.Adaptive.IAdaptiveToFloat64<TDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<TCoDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<TCoDomain>, _CoreLibBasics_.Math.Advanced.Adaptive.IAdaptiveSin<TDomain>
        {
            // Marks the context mutable, matching the methods that change this instance in place
            // and return it.
            Node_Context = Node_Context.WithIsImmutable(false);
            // Builds an Impl fixed to AdM with a fresh identity, then fills its coefficients
            // through __Create__.
            return new OscillatorFunctionOSC_C<TDomain, TCoDomain>.Impl<AdM>(Node_Context, NewIdentity()).__Create__<AdM>(Node_Context, p10_In, p1_In, optp_In, proot_In, v0_In, damping_In, optv_In, opta21_In, opta22_In);
        }

        [CreateDefault]
        public static OscillatorFunctionOSC_C<TDomain, TCoDomain> CreateDefault<AdM>() where AdM : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<TCoDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide_Scale<TCoDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<TDomain>, _CoreLibBasics_.Math.Advanced.Adaptive.IAdaptiveCos<TDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus_Negate<TCoDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<TCoDomain>, _CoreLibBasics_.System.Conversion.Adaptive.IAdaptiveToFloat32<TDomain>, _CoreLibBasics_.System.Conversion.Advanced.Adaptive.IAdaptiveToFloat64<TDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<TCoDomain>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<TCoDomain>, _CoreLibBasics_.Math.Advanced.Adaptive.IAdaptiveSin<TDomain>
        {
            // Uses the default node context, made mutable, so a default instance has no parent
            // context.
            return new OscillatorFunctionOSC_C<TDomain, TCoDomain>.Impl<AdM>(NodeContext.Default.WithIsImmutable(false), NewIdentity()).__CreateDefault__<AdM>();
        }

        public OscillatorFunctionOSC_C(NodeContext context, uint identity)
            : base(context, identity)
        {
        }

        protected OscillatorFunctionOSC_C(OscillatorFunctionOSC_C<TDomain, TCoDomain> other)
            : base(other)
        {
        }
        /// <summary>
        /// Each explicit interface member runs its abstract counterpart inside a scope that makes
        /// this object's service registry current only when none is. It then returns this instead
        /// of the abstract method's return value.
        /// </summary>
        IInternalOscillatorFunction_I<TDomain, TCoDomain> IInternalOscillatorFunction_I<TDomain, TCoDomain>.Sample(TDomain t_In, out TCoDomain p_Out, out TCoDomain v_Out, out TCoDomain a_Out)
        {
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Sample_(t_In, out p_Out, out v_Out, out a_Out);
                return this;
            }
        }

        IInternalOscillatorFunction_I<TDomain, TCoDomain> IInternalOscillatorFunction_I<TDomain, TCoDomain>.Construct(TCoDomain p0_In, TCoDomain p1_In, System.Single damping_In, System.Single squaredDampingMinusEnergy_In, TCoDomain v0_In, System.Single energy_In)
        {
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Construct_(p0_In, p1_In, damping_In, squaredDampingMinusEnergy_In, v0_In, energy_In);
                return this;
            }
        }

        IInternalOscillatorFunction_I<TDomain, TCoDomain> IInternalOscillatorFunction_I<TDomain, TCoDomain>.Clone(out IInternalOscillatorFunction_I<TDomain, TCoDomain> Output_Out)
        {
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Clone_(out Output_Out);
                return this;
            }
        }

        /// <summary>
        /// Routes interface disposal through the same registry scope to the abstract Dispose.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (__GetServiceRegistry__().MakeCurrentIfNone())
                Dispose();
        }
    }
}
