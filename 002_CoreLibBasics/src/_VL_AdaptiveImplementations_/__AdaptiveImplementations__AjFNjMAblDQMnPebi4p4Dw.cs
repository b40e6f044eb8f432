using _CoreLibBasics_.System.Conversion.Adaptive;
namespace _VL_AdaptiveImplementations_
{
    /// <summary>
    /// Adaptive implementations for the Typewriter document: integer positions to Int32.
    /// </summary>
    public struct __AdaptiveImplementations__AjFNjMAblDQMnPebi4p4Dw : IAdaptiveToInt32<int>
    {
        public void ToInt32(int Input_In, out int Result_Out)
        {
            Result_Out = Input_In;
        }
    }
}
