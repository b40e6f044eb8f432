using VL.Core;
using System;

namespace _CoreLibBasics_.Animation.FrameBased
{
    /// <summary>The change of a value since the previous Update (zero on the first).</summary>
    [VL.Core.Element(Name = "FrameDifference")]
    public class FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T> : VL.Core.VLObject, IDisposable
    {
        T __previous__;
        bool __hasPrevious__;

        FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH(NodeContext Node_Context) : base(Node_Context, NewIdentity()) { }
        FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH(FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T> other) : base(other) { __previous__ = other.__previous__; __hasPrevious__ = other.__hasPrevious__; }

        public static FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T> Create<AdM>(NodeContext Node_Context) where AdM : struct => new FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T>(Node_Context);

        public static FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T> CreateDefault<AdM>() where AdM : struct => new FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T>(NodeContext.Default);

        public FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T> Update<AdM>(T Value_In, out T Difference_Out) where AdM : struct
        {
            Difference_Out = Arithmetic.Minus<T, AdM>(Value_In, __hasPrevious__ ? __previous__ : Value_In);
            var result = __GetContext__().IsImmutable ? new FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T>(this) : this;
            result.__previous__ = Value_In;
            result.__hasPrevious__ = true;
            return result;
        }

        public void Dispose() { }
    }
}
