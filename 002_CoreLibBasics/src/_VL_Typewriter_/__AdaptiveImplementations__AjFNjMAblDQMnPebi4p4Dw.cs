namespace _VL_Typewriter_
{
    /// <summary>
    /// The adaptive struct of this document; the selection nodes only pass it on.
    /// </summary>
    public struct __AdaptiveImplementations__AjFNjMAblDQMnPebi4p4Dw
    {
    }
}
