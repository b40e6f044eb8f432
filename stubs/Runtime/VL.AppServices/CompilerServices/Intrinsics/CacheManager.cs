// Stand-in for VL.AppServices.CompilerServices.Intrinsics' CacheManager (outside runtime, written from the callers): keeps
// the outputs computed for the last inputs, so a node recomputes only when its inputs change.
using System;
using System.Collections.Generic;
using VL.Lib.Primitive.CacheRegion;

namespace VL.AppServices.CompilerServices.Intrinsics
{
    public sealed class CacheManager<TInputs, TOutputs> : IDisposable
    {
        TInputs inputs;
        bool hasInputs;
        bool ownsOutputs;

        public CacheManager(TOutputs outputs)
        {
            Outputs = outputs;
        }

        public TOutputs Outputs { get; private set; }

        /// <summary>True on the first call and whenever the inputs differ from the ones last stored.</summary>
        public bool InputsChanged(TInputs newInputs) => !hasInputs || !EqualityComparer<TInputs>.Default.Equals(inputs, newInputs);

        /// <summary>Disposes the disposable items of the cached outputs (a value tuple's items or the outputs themselves).</summary>
        public void DisposeOutputs() => CachedOutputs.Dispose(Outputs);

        /// <summary>Stores the inputs and new outputs (disposeOutputs: the cache disposes them when it is disposed); in an
        /// immutable context a new cache holds them.</summary>
        public CacheManager<TInputs, TOutputs> Update(TInputs newInputs, bool isImmutable, bool disposeOutputs, object state, TOutputs outputs)
        {
            var cache = isImmutable ? new CacheManager<TInputs, TOutputs>(outputs) : this;
            cache.Outputs = outputs;
            cache.inputs = newInputs;
            cache.hasInputs = true;
            cache.ownsOutputs = disposeOutputs;
            return cache;
        }

        /// <summary>Stores the inputs, keeping the outputs.</summary>
        public CacheManager<TInputs, TOutputs> Update(TInputs newInputs, bool isImmutable, bool disposeOutputs)
            => Update(newInputs, isImmutable, disposeOutputs, null, Outputs);

        public void Dispose()
        {
            if (ownsOutputs)
                DisposeOutputs();
        }
    }
}
