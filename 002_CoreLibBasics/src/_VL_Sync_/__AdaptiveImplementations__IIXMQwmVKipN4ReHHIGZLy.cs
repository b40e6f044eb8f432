namespace _VL_Sync_
{
    /// <summary>
    /// Adaptive implementations for the Sync document. Its only generic call, Switch, needs no
    /// adaptive operation, so the struct implements none.
    /// </summary>
    public struct __AdaptiveImplementations__IIXMQwmVKipN4ReHHIGZLy
    {
    }
}
