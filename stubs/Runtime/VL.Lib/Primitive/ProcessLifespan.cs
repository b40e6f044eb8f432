// Stand-in for VL.Lib.Primitive.ProcessLifespan (outside runtime, written from the callers): whether a managed process ends when it is disabled.
namespace VL.Lib.Primitive
{
    public enum ProcessLifespan
    {
        /// <summary>The process is disposed as soon as it is disabled.</summary>
        Short,
        /// <summary>The process lives on while disabled and is only paused.</summary>
        Long,
    }
}
