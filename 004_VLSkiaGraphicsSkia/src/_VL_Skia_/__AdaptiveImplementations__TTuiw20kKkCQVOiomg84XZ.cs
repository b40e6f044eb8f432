namespace _VL_Skia_
{
    /// <summary>
    /// The adaptive operations the generic nodes of this document ask for, one interface per type used.
    /// </summary>
    public struct __AdaptiveImplementations__TTuiw20kKkCQVOiomg84XZ
    {
    }
}
