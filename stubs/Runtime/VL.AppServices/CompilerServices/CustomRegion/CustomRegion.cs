// Stand-in for VL.AppServices.CompilerServices.CustomRegion (outside runtime, written from the callers): the region
// description of another generator version, with its own delegate types, outputs and a patch disposer.
using System;
using System.Collections.Generic;
using VL.Lib.Collections;

namespace VL.AppServices.CompilerServices.CustomRegion
{
    public delegate void RegionPatchCreator(IReadOnlyList<object> initialInputs, out object state, out Spread<object> initialOutputs);

    public delegate void RegionPatchUpdator(object state, IReadOnlyList<object> inputs, IReadOnlyList<object> incomingLinks, out object newState, out Spread<object> outputs);

    public delegate void RegionPatchDisposer(object state, IReadOnlyList<object> inputs);

    public class CustomRegion : VL.Lib.Primitive.CustomRegion
    {
        public new RegionPatchCreator PatchCreator { get; set; }
        public new RegionPatchUpdator PatchUpdator { get; set; }
        public RegionPatchDisposer PatchDisposer { get; set; }

        /// <summary>Adds the next input.</summary>
        public void AddInput(string name, Type type) => base.AddInput(name, type, InputCount);

        public new void AddInput(string name, Type type, int constant) => base.AddInput(name, type, constant);

        /// <summary>Adds the next incoming link.</summary>
        public void AddIncomingLink(Type type) => base.AddIncomingLink(type, IncomingLinkCount);

        public void AddOutput(string name, Type type, int index) => DeclareOutput(name, type, index);

        protected override void CreateState(IReadOnlyList<object> inputs, out object state, out Spread<object> outputs)
        {
            if (PatchCreator == null || PatchUpdator == null)
                throw new InvalidOperationException("The region has no patch creator or updator.");
            PatchCreator(inputs, out state, out outputs);
        }

        protected override void UpdateState(object state, IReadOnlyList<object> inputs, IReadOnlyList<object> incomingLinks, out object newState, out Spread<object> outputs)
            => PatchUpdator(state, inputs, incomingLinks, out newState, out outputs);

        protected override void DisposeState(object state, IReadOnlyList<object> inputs)
        {
            if (PatchDisposer != null)
                PatchDisposer(state, inputs);
            else
                base.DisposeState(state, inputs);
        }
    }
}
