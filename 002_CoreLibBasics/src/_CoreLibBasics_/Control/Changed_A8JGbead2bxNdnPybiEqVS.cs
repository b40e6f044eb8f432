using VL.Core;
using System;
using System.Collections.Generic;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;

namespace _CoreLibBasics_.Control
{
    /// <summary>Tells whether the value differs from the one of the previous Update. With Changed On Create the first Update counts as a change.</summary>
    [VL.Core.Element(Name = "Changed")]
    public class Changed_A8JGbead2bxNdnPybiEqVS<T> : VL.Core.VLObject, IDisposable
    {
        T __previous__;
        bool __hasPrevious__;
        bool __changedOnCreate__;

        Changed_A8JGbead2bxNdnPybiEqVS(NodeContext Node_Context, T previous, bool changedOnCreate) : base(Node_Context, NewIdentity())
        {
            __previous__ = previous;
            __changedOnCreate__ = changedOnCreate;
        }

        Changed_A8JGbead2bxNdnPybiEqVS(Changed_A8JGbead2bxNdnPybiEqVS<T> other) : base(other)
        {
            __previous__ = other.__previous__;
            __hasPrevious__ = other.__hasPrevious__;
            __changedOnCreate__ = other.__changedOnCreate__;
        }

        public static Changed_A8JGbead2bxNdnPybiEqVS<T> Create<AdM>(NodeContext Node_Context, bool Changed_On_Create_In)
            where AdM : struct, IAdaptiveCreateDefault<T>
        {
            default(AdM).CreateDefault(out var initial);
            return new Changed_A8JGbead2bxNdnPybiEqVS<T>(Node_Context, initial, Changed_On_Create_In);
        }

        public static Changed_A8JGbead2bxNdnPybiEqVS<T> CreateDefault<AdM>()
            where AdM : struct, IAdaptiveCreateDefault<T>
            => Create<AdM>(NodeContext.Default, true);

        /// <param name="Changed_Out">true when Value_In differs from the previous value</param>
        /// <param name="Unchanged_Out">the opposite of Changed_Out</param>
        public Changed_A8JGbead2bxNdnPybiEqVS<T> Update(T Value_In, out bool Changed_Out, out bool Unchanged_Out)
        {
            Changed_Out = __hasPrevious__
                ? !EqualityComparer<T>.Default.Equals(__previous__, Value_In)
                : (__changedOnCreate__ || !EqualityComparer<T>.Default.Equals(__previous__, Value_In));
            Unchanged_Out = !Changed_Out;
            if (__hasPrevious__ && !Changed_Out)
                return this;
            var result = __GetContext__().IsImmutable ? new Changed_A8JGbead2bxNdnPybiEqVS<T>(this) : this;
            result.__previous__ = Value_In;
            result.__hasPrevious__ = true;
            return result;
        }

        public void Dispose() { }
    }
}
