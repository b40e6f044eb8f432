// Stand-in for VL.Lib.Experimental.SingleInstanceBehaviorOnStop (outside runtime, written from the callers): what a single instance does when its users stop.
namespace VL.Lib.Experimental
{
    public enum SingleInstanceBehaviorOnStop
    {
        /// <summary>The instance lives on for the rest of the process.</summary>
        Keep,
        /// <summary>The instance is disposed and made again by the next user.</summary>
        Dispose,
    }
}
