/*
 * Keeps one bool that Flip inverts and Reset clears, both through With, which writes only when the
 * value actually changes. In an immutable context the change lands on a copy, so callers must use
 * the instance that Flip or Reset returns. GetValue never changes state.
 */
using VL.Core;
using System;

namespace _CoreLibBasics_.Control
{
    /// <summary>A bool that Flip inverts and Reset turns off.</summary>
    [VL.Core.Element(Name = "Toggle")]
    public class Toggle_NRtjXBFlZv8LkW1dAEOgnz : VL.Core.VLObject, IDisposable
    {
        bool __value__;

        Toggle_NRtjXBFlZv8LkW1dAEOgnz(NodeContext Node_Context) : base(Node_Context, NewIdentity()) { }
        Toggle_NRtjXBFlZv8LkW1dAEOgnz(Toggle_NRtjXBFlZv8LkW1dAEOgnz other) : base(other) { __value__ = other.__value__; }

        public static Toggle_NRtjXBFlZv8LkW1dAEOgnz Create(NodeContext Node_Context) => new Toggle_NRtjXBFlZv8LkW1dAEOgnz(Node_Context);

        public static Toggle_NRtjXBFlZv8LkW1dAEOgnz CreateDefault() => new Toggle_NRtjXBFlZv8LkW1dAEOgnz(NodeContext.Default);

        public Toggle_NRtjXBFlZv8LkW1dAEOgnz Flip() => With(!__value__);

        public Toggle_NRtjXBFlZv8LkW1dAEOgnz Reset() => With(false);

        public Toggle_NRtjXBFlZv8LkW1dAEOgnz GetValue(out bool Value_Out)
        {
            Value_Out = __value__;
            return this;
        }

        /// <summary>
        /// Shared writer: an equal value returns this; otherwise it mutates this instance or a
        /// copy, depending on whether the context is immutable.
        /// </summary>
        Toggle_NRtjXBFlZv8LkW1dAEOgnz With(bool value)
        {
            if (value == __value__)
                return this;
            var result = __GetContext__().IsImmutable ? new Toggle_NRtjXBFlZv8LkW1dAEOgnz(this) : this;
            result.__value__ = value;
            return result;
        }

        public void Dispose() { }
    }
}
