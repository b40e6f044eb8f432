/*
 * Outputs true on the first Update and after that only while Simulate is true; one flag records
 * that the first Update has happened. When the node context is immutable, the flag is set on a
 * copy that Update returns, so callers must keep using the returned instance.
 */
using VL.Core;
using System;

namespace _CoreLibBasics_.Control
{
    /// <summary>True on the first Update, and on every Update whose Simulate input is true.</summary>
    [VL.Core.Element(Name = "OnOpen")]
    public class OnOpen_FuW9Q3o4A1QLNwSJwTBGFz : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Set by the first Update and never cleared by this class.
        /// </summary>
        bool __opened__;

        OnOpen_FuW9Q3o4A1QLNwSJwTBGFz(NodeContext Node_Context) : base(Node_Context, NewIdentity()) { }
        OnOpen_FuW9Q3o4A1QLNwSJwTBGFz(OnOpen_FuW9Q3o4A1QLNwSJwTBGFz other) : base(other) { __opened__ = other.__opened__; }

        public static OnOpen_FuW9Q3o4A1QLNwSJwTBGFz Create(NodeContext Node_Context) => new OnOpen_FuW9Q3o4A1QLNwSJwTBGFz(Node_Context);

        public static OnOpen_FuW9Q3o4A1QLNwSJwTBGFz CreateDefault() => new OnOpen_FuW9Q3o4A1QLNwSJwTBGFz(NodeContext.Default);

        public OnOpen_FuW9Q3o4A1QLNwSJwTBGFz Update(bool Simulate_In, out bool Output_Out)
        {
            // Example: a first call with Simulate false gives true, and later calls give false
            // until Simulate is true.
            Output_Out = !__opened__ || Simulate_In;
            if (__opened__)
                return this;
            var result = __GetContext__().IsImmutable ? new OnOpen_FuW9Q3o4A1QLNwSJwTBGFz(this) : this;
            result.__opened__ = true;
            return result;
        }

        public void Dispose() { }
    }
}
