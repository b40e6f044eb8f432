namespace _VL_HTTP_
{
    /// <summary>
    /// Adaptive implementations for the HTTP document. Its generic calls (Switch, HoldLatestError)
    /// need no adaptive operation, so the struct implements none.
    /// </summary>
    public struct __AdaptiveImplementations__GLM1d2Y2hD2MHwjLKXZpSR
    {
    }
}
