/*
 * Holds one value of type T: SetValue replaces it only when Sample is true, and GetValue reads it
 * without changing state. A false Sample returns the same instance untouched. A true Sample writes
 * into a copy when the context is immutable, so the returned instance must be kept.
 */
using VL.Core;
using System;

namespace _CoreLibBasics_.Control
{
    /// <summary>Sample and hold: SetValue stores the value only when Sample is true; GetValue returns the stored value.</summary>
    [VL.Core.Element(Name = "S+H")]
    public class SPH_RESwCzqU3iTMc4Ig82Av03<T> : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Starts as the initial value passed to Create, or default(T) through CreateDefault.
        /// </summary>
        T __value__;

        SPH_RESwCzqU3iTMc4Ig82Av03(NodeContext Node_Context, T initial) : base(Node_Context, NewIdentity()) { __value__ = initial; }
        SPH_RESwCzqU3iTMc4Ig82Av03(SPH_RESwCzqU3iTMc4Ig82Av03<T> other) : base(other) { __value__ = other.__value__; }

        public static SPH_RESwCzqU3iTMc4Ig82Av03<T> Create(NodeContext Node_Context, T Initial_Value_In) => new SPH_RESwCzqU3iTMc4Ig82Av03<T>(Node_Context, Initial_Value_In);

        public static SPH_RESwCzqU3iTMc4Ig82Av03<T> CreateDefault() => new SPH_RESwCzqU3iTMc4Ig82Av03<T>(NodeContext.Default, default);

        public SPH_RESwCzqU3iTMc4Ig82Av03<T> SetValue(T Value_In, bool Sample_In)
        {
            if (!Sample_In)
                return this;
            // In an immutable context the copy is made first, so earlier references keep the old
            // sampled value.
            var result = __GetContext__().IsImmutable ? new SPH_RESwCzqU3iTMc4Ig82Av03<T>(this) : this;
            result.__value__ = Value_In;
            return result;
        }

        public SPH_RESwCzqU3iTMc4Ig82Av03<T> GetValue(out T Value_Out)
        {
            Value_Out = __value__;
            return this;
        }

        public void Dispose() { }
    }
}
