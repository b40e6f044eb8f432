/*
 * Node wrappers around a Producing holder that create one, store a resource into it and read it
 * back, each passing the same holder on so the calls can be chained.
 */
using VL.Core;
using VL.Lib.Basics.Resources;

namespace _CoreLibBasics_.System.Resources.Producing_RefCount.Advanced
{
    public static class _Operations_
    {
        public static void Create_H<T>(NodeContext Node_Context, out Producing<T> Output) => Output = new Producing<T>();

        /// <summary>Gives the producer a new resource; the one it had before is disposed.</summary>
        public static void SetResource_H<T>(Producing<T> Input, T Resource, ref Producing<T> Output)
        {
            Input.SetResource(Resource);
            Output = Input;
        }

        public static void Resource_H<T>(Producing<T> Input, ref Producing<T> Output, ref T Resource)
        {
            Output = Input;
            // A null holder yields the default of T instead of throwing.
            Resource = Input == null ? default : Input.Resource;
        }
    }
}
