// Stand-in for Stride.Core.Mathematics ContainmentType (net48 build; written from the callers).
namespace Stride.Core.Mathematics
{
    /// <summary>How one volume relates to another: fully outside, fully inside, or overlapping.</summary>
    public enum ContainmentType
    {
        Disjoint,
        Contains,
        Intersects,
    }
}
