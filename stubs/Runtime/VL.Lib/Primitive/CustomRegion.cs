// Stand-in for VL.Lib.Primitive's CustomRegion and its patch delegates (outside runtime, written from the callers):
// the description of a patch region (its inputs, incoming links and the delegates that create and run its patch).
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.PublicAPI;
using VL.Lib.Collections;

namespace VL.Lib.Primitive
{
    public delegate void RegionPatchCreator(IReadOnlyList<object> initialInputs, out object state, out Spread<object> initialOutputs);

    public delegate void RegionPatchUpdator(object state, IReadOnlyList<object> inputs, IReadOnlyList<object> incomingLinks, out object newState, out Spread<object> outputs);

    public class CustomRegion : ICustomRegion
    {
        readonly List<Type> inputTypes = new List<Type>();
        readonly List<Type> incomingLinkTypes = new List<Type>();
        readonly List<BorderControlPointDescription> outputs = new List<BorderControlPointDescription>();
        IReadOnlyList<object> inputValues = Array.Empty<object>();
        IReadOnlyList<object> incomingLinkValues = Array.Empty<object>();
        bool changing;

        /// <summary>The symbol of the patch the region runs; written by the node that describes the region.</summary>
        public int newPatchSymbol;

        public RegionPatchCreator PatchCreator { get; set; }
        public RegionPatchUpdator PatchUpdator { get; set; }

        public Spread<BorderControlPointDescription> Outputs { get; private set; } = Spread<BorderControlPointDescription>.Empty;
        public Spread<object> OutputValues { get; set; } = Spread<object>.Empty;

        /// <summary>Starts a new description of the region's border; the previous one is dropped.</summary>
        public void BeginChanges()
        {
            changing = true;
            inputTypes.Clear();
            incomingLinkTypes.Clear();
            outputs.Clear();
        }

        public void AddInput(string name, Type type, int index)
        {
            CheckChanging();
            Place(inputTypes, type, index);
        }

        public void AddIncomingLink(Type type, int index)
        {
            CheckChanging();
            Place(incomingLinkTypes, type, index);
        }

        public void AddOutput(string name, Type type, int index) => DeclareOutput(name, type, index);

        /// <summary>Declares an output border point (index: its position among the outputs).</summary>
        protected void DeclareOutput(string name, Type type, int index)
        {
            CheckChanging();
            while (outputs.Count <= index)
                outputs.Add(null);
            outputs[index] = new BorderControlPointDescription(name, type);
        }

        protected int InputCount => inputTypes.Count;
        protected int IncomingLinkCount => incomingLinkTypes.Count;

        public void SetInputValues(object[] values)
        {
            CheckChanging();
            inputValues = Check(inputTypes, values, "input");
        }

        public void SetIncomingLinkValues(object[] values)
        {
            CheckChanging();
            incomingLinkValues = Check(incomingLinkTypes, values, "incoming link");
        }

        public void EndChanges()
        {
            CheckChanging();
            changing = false;
            var builder = new SpreadBuilder<BorderControlPointDescription>(Outputs, outputs.Count);
            builder.AddRange(outputs);
            Outputs = builder.Commit();
        }

        public ICustomRegionPatch CreateRegionPatch(NodeContext context, Spread<object> inputs, out Spread<object> outputs)
        {
            CreateState(inputs ?? (IReadOnlyList<object>)inputValues, out var state, out outputs);
            return new Patch(this, state);
        }

        protected virtual void CreateState(IReadOnlyList<object> inputs, out object state, out Spread<object> outputs)
        {
            if (PatchCreator == null || PatchUpdator == null)
                throw new InvalidOperationException("The region has no patch creator or updator.");
            PatchCreator(inputs, out state, out outputs);
        }

        protected virtual void UpdateState(object state, IReadOnlyList<object> inputs, IReadOnlyList<object> incomingLinks, out object newState, out Spread<object> outputs)
            => PatchUpdator(state, inputs, incomingLinks, out newState, out outputs);

        protected virtual void DisposeState(object state, IReadOnlyList<object> inputs) => CompilationHelper.SafeDispose(state);

        void CheckChanging()
        {
            if (!changing)
                throw new InvalidOperationException("Region changes must be made between BeginChanges and EndChanges.");
        }

        static void Place(List<Type> types, Type type, int index)
        {
            while (types.Count <= index)
                types.Add(null);
            types[index] = type;
        }

        static IReadOnlyList<object> Check(List<Type> types, object[] values, string what)
        {
            if (values.Length != types.Count)
                throw new ArgumentException($"The region declares {types.Count} {what}(s) but got {values.Length} value(s).");
            for (int i = 0; i < values.Length; i++)
                if (values[i] != null && types[i] != null && !types[i].IsInstanceOfType(values[i]))
                    throw new ArgumentException($"The region's {what} {i} takes {types[i]}, not {values[i].GetType()}.");
            return values;
        }

        /// <summary>One running instance of the region's patch: it keeps the state the updator hands back.</summary>
        sealed class Patch : ICustomRegionPatch, IDisposable
        {
            readonly CustomRegion region;
            object state;
            IReadOnlyList<object> lastInputs;

            public Patch(CustomRegion region, object state)
            {
                this.region = region;
                this.state = state;
            }

            public ICustomRegionPatch Update(Spread<object> inputs, out Spread<object> outputs, IReadOnlyList<object> accumulatorValues)
            {
                lastInputs = inputs ?? region.inputValues;
                region.UpdateState(state, lastInputs, region.incomingLinkValues, out state, out outputs);
                return this;
            }

            public void Dispose()
            {
                region.DisposeState(state, lastInputs ?? region.inputValues);
                state = null;
            }
        }
    }
}
