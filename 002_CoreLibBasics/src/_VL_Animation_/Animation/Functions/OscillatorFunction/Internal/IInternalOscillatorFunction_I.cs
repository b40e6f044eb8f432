/*
 * Declares a generic oscillator function whose every member returns the interface type, so callers
 * carry the returned instance forward as the current function.
 */
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Basics.Imaging;
using System.Runtime.CompilerServices;
using VL.Lib.Collections;

namespace _VL_Animation_.Animation.Functions.OscillatorFunction.Internal
{
	[VL.Core.ElementAttribute(TracingId = 59017u, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "KeilNn5G7t8OKmsaq5FEPA", Name = "IInternalOscillatorFunction_I")]
	public interface IInternalOscillatorFunction_I<TDomain, TCoDomain> : IVLObject
	{
		/// <summary>
		/// Fills three codomain outputs for one domain value t.
		/// </summary>
		IInternalOscillatorFunction_I<TDomain, TCoDomain> Sample(TDomain t_In , out TCoDomain p_Out , out TCoDomain v_Out , out TCoDomain a_Out );
		/// <summary>
		/// The squared-damping-minus-energy value is passed in alongside damping and energy.
		/// </summary>
		IInternalOscillatorFunction_I<TDomain, TCoDomain> Construct(TCoDomain p0_In , TCoDomain p1_In , float damping_In , float squaredDampingMinusEnergy_In , TCoDomain v0_In , float energy_In );
		/// <summary>
		/// Yields an instance both through Output_Out and as the return value.
		/// </summary>
		IInternalOscillatorFunction_I<TDomain, TCoDomain> Clone(out IInternalOscillatorFunction_I<TDomain, TCoDomain> Output_Out );
	}
}
