// Stand-in for VL.Lib.Primitive.CacheRegion.Manager (outside runtime, written from the callers): keeps the inputs, outputs and state of a cache region so its body runs only when the inputs change.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;

namespace VL.Lib.Primitive.CacheRegion
{
    public sealed class Manager<TInputs, TOutputs> : IDisposable
    {
        TInputs inputs;
        bool hasRun;
        bool disposeOutputs;

        public Manager(TOutputs initialOutputs)
        {
            Outputs = initialOutputs;
        }

        Manager(Manager<TInputs, TOutputs> other)
        {
            inputs = other.inputs;
            hasRun = other.hasRun;
            disposeOutputs = other.disposeOutputs;
            Outputs = other.Outputs;
            State = other.State;
        }

        public TOutputs Outputs { get; private set; }

        /// <summary>The state the region body stored on its last run (null before).</summary>
        public object State { get; private set; }

        /// <summary>True on the first call and whenever the inputs differ from those of the last run.</summary>
        public bool InputsChanged(TInputs newInputs) => !hasRun || !EqualityComparer<TInputs>.Default.Equals(inputs, newInputs);

        /// <summary>Disposes every disposable item of the held outputs.</summary>
        public void DisposeOutputs() => CachedOutputs.Dispose(Outputs);

        /// <summary>Records a run of the region body. In an immutable context a new manager is returned.</summary>
        public Manager<TInputs, TOutputs> Update(TInputs newInputs, bool isImmutable, bool disposeOutputs, object state, TOutputs outputs)
        {
            var target = isImmutable ? new Manager<TInputs, TOutputs>(this) : this;
            target.inputs = newInputs;
            target.hasRun = true;
            target.disposeOutputs = disposeOutputs;
            target.State = state;
            target.Outputs = outputs;
            return target;
        }

        /// <summary>The region body did not run: the manager stays as it is.</summary>
        public Manager<TInputs, TOutputs> Update(TInputs newInputs, bool isImmutable, bool disposeOutputs)
        {
            this.disposeOutputs = disposeOutputs;
            return this;
        }

        public void Dispose()
        {
            CompilationHelper.SafeDispose(State);
            if (disposeOutputs)
                DisposeOutputs();
        }
    }

    /// <summary>Disposal of cached outputs, shared with VL.AppServices' CacheManager.</summary>
    static class CachedOutputs
    {
        /// <summary>Disposes the disposable items of the outputs (a value tuple's items or the outputs themselves).</summary>
        public static void Dispose(object outputs)
        {
            if (outputs is ITuple tuple)
                for (int i = 0; i < tuple.Length; i++)
                    CompilationHelper.SafeDispose(tuple[i]);
            else
                CompilationHelper.SafeDispose(outputs);
        }
    }
}
