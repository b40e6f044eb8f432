using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using VL.Core.PublicAPI;
using VL.Lib.Collections;

namespace _VL_ImGui_
{
    /// <summary>
    /// Supplies the defaults that the generic adaptive nodes of this document need, one interface
    /// per type used.
    /// </summary>
    public struct __AdaptiveImplementations__HGwjAyY9WlcM6EHVoNooQR : IAdaptiveCreateDefault<Spread<BorderControlPointDescription>>
    {
        public void CreateDefault(out Spread<BorderControlPointDescription> Output_Out)
        {
            Output_Out = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<BorderControlPointDescription>();
        }
    }
}
