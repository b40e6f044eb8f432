/*
 * Compares each Update's bool with the value stored from the previous call to report rising and
 * falling edges. The stored value is replaced only when the input changes, and on a copy when the
 * context is immutable.
 */
using VL.Core;
using System;

namespace _CoreLibBasics_.Control
{
    /// <summary>Reports the rising and the falling edge of a bool between two Update calls. The value before the first call counts as false.</summary>
    [VL.Core.Element(Name = "TogEdge")]
    public class TogEdge_GJoUlOOEtqiM4g67HVecyr : VL.Core.VLObject, IDisposable
    {
        bool __previous__;

        TogEdge_GJoUlOOEtqiM4g67HVecyr(NodeContext Node_Context) : base(Node_Context, NewIdentity()) { }
        TogEdge_GJoUlOOEtqiM4g67HVecyr(TogEdge_GJoUlOOEtqiM4g67HVecyr other) : base(other) { __previous__ = other.__previous__; }

        public static TogEdge_GJoUlOOEtqiM4g67HVecyr Create(NodeContext Node_Context) => new TogEdge_GJoUlOOEtqiM4g67HVecyr(Node_Context);

        public static TogEdge_GJoUlOOEtqiM4g67HVecyr CreateDefault() => new TogEdge_GJoUlOOEtqiM4g67HVecyr(NodeContext.Default);

        public TogEdge_GJoUlOOEtqiM4g67HVecyr Update(bool Value_In, out bool Up_Edge_Out, out bool Down_Edge_Out)
        {
            // Example: a previous false and an input true give Up true and Down false; a next call
            // with true gives both false.
            Up_Edge_Out = Value_In && !__previous__;
            Down_Edge_Out = !Value_In && __previous__;
            // An unchanged input needs no state write, so the same instance is returned.
            if (Value_In == __previous__)
                return this;
            var result = __GetContext__().IsImmutable ? new TogEdge_GJoUlOOEtqiM4g67HVecyr(this) : this;
            result.__previous__ = Value_In;
            return result;
        }

        public void Dispose() { }
    }
}
