// Stand-in for VL.Lib.Experimental (outside runtime, written from the callers): what a shared single instance does when its last user stops.
namespace VL.Lib.Experimental
{
    public enum SingleInstanceBehaviorOnStop
    {
        /// <summary>The instance stays for later users.</summary>
        Keep,
        /// <summary>The instance is disposed.</summary>
        Dispose,
    }
}
