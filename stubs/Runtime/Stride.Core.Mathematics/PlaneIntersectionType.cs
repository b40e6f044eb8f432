// Stand-in for Stride.Core.Mathematics PlaneIntersectionType (net48 build; written from the callers).
namespace Stride.Core.Mathematics
{
    /// <summary>Side of a plane: Front is where the normal points (Normal·p + D &gt; 0), Back the other side.</summary>
    public enum PlaneIntersectionType
    {
        Back,
        Front,
        Intersecting,
    }
}
