using System;
using VL.Core;

namespace _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_0.Advanced
{
    /// <summary>
    /// Operations on a one-argument action.
    /// </summary>
    [Element(Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// An action that does nothing.
        /// </summary>
        public static Action<T> CreateDefault<T>() => _ => { };

        /// <summary>
        /// Runs the action with the argument; a missing action does nothing.
        /// </summary>
        public static void Invoke<T>(Action<T> Input_In, T Arg_In) => Input_In?.Invoke(Arg_In);
    }
}
