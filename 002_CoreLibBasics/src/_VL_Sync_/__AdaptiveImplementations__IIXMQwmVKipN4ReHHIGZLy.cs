namespace _VL_Sync_
{
    /// <summary>
    /// The adaptive struct of this document; the switch nodes only pass it on.
    /// </summary>
    public struct __AdaptiveImplementations__IIXMQwmVKipN4ReHHIGZLy
    {
    }
}
