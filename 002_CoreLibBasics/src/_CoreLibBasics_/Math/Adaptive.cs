// Auto-generated style adaptive contracts: each generic math node asks its adaptive struct for one of these operations.
namespace _CoreLibBasics_.Math.Adaptive
{
    /// <summary>
    /// A struct opts into an operation by implementing its interface. Numbers.Less shows the
    /// pattern: it tests default(AdM) with "is" and calls the method on the result.
    /// </summary>
    public interface IAdaptiveOperatorPlus<T> { void OperatorPlus(T Input_In, T Input_2_In, out T Output_Out); }
    public interface IAdaptiveOperatorMinus<T> { void OperatorMinus(T Input_In, T Input_2_In, out T Output_Out); }
    public interface IAdaptiveOperatorMinus_Negate<T> { void OperatorMinus_Negate(T Input_In, out T Output_Out); }
    public interface IAdaptiveOperatorMulitply<T> { void OperatorMulitply(T Input_In, T Input_2_In, out T Output_Out); }
    /// <summary>
    /// The Scale variants take a float scalar rather than a second T.
    /// </summary>
    public interface IAdaptiveOperatorMulitply_Scale<T> { void OperatorMulitply_Scale(T Input_In, float Scalar_In, out T Output_Out); }
    public interface IAdaptiveOperatorDivide_Scale<T> { void OperatorDivide_Scale(T Input_In, float Scalar_In, out T Output_Out); }
    public interface IAdaptiveLerp<T> { void Lerp(T Input_In, T Input_2_In, float Scalar_In, out T Output_Out); }
    /// <summary>
    /// The comparisons report a bool rather than a T. Numbers.Less uses OperatorLess when
    /// default(AdM) implements it.
    /// </summary>
    public interface IAdaptiveOperatorLess<T> { void OperatorLess(T Input_In, T Input_2_In, out bool Result_Out); }
    public interface IAdaptiveOperatorGreaterThan<T> { void OperatorGreaterThan(T Input_In, T Input_2_In, out bool Result_Out); }
}

namespace _CoreLibBasics_.Math.Advanced.Adaptive
{
    /// <summary>
    /// Sin and Cos map one T to one T, with no second operand.
    /// </summary>
    public interface IAdaptiveSin<T> { void Sin(T Input_In, out T Output_Out); }
    public interface IAdaptiveCos<T> { void Cos(T Input_In, out T Output_Out); }
}
