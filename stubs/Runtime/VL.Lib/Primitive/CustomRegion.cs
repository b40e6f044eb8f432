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
        IReadOnlyList<object> inputValues = Array.Empty<object>();
        IReadOnlyList<object> incomingLinkValues = Array.Empty<object>();
        bool changing;

        /// <summary>The symbol of the patch the region runs; written by the node that describes the region.</summary>
        public int newPatchSymbol;

        public RegionPatchCreator PatchCreator { get; set; }
        public RegionPatchUpdator PatchUpdator { get; set; }

        public Spread<BorderControlPointDescription> Outputs { get; } = Spread<BorderControlPointDescription>.Empty;
        public Spread<object> OutputValues { get; set; } = Spread<object>.Empty;

        /// <summary>Starts a new description of the region's border; the previous one is dropped.</summary>
        public void BeginChanges()
        {
            changing = true;
            inputTypes.Clear();
            incomingLinkTypes.Clear();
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
        }

        public ICustomRegionPatch CreateRegionPatch(NodeContext context, Spread<object> inputs, out Spread<object> outputs)
        {
            if (PatchCreator == null || PatchUpdator == null)
                throw new InvalidOperationException("The region has no patch creator or updator.");
            PatchCreator(inputs ?? (IReadOnlyList<object>)inputValues, out var state, out outputs);
            return new Patch(this, state);
        }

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

            public Patch(CustomRegion region, object state)
            {
                this.region = region;
                this.state = state;
            }

            public ICustomRegionPatch Update(Spread<object> inputs, out Spread<object> outputs, IReadOnlyList<object> accumulatorValues)
            {
                region.PatchUpdator(state, inputs ?? (IReadOnlyList<object>)region.inputValues, region.incomingLinkValues, out state, out outputs);
                return this;
            }

            public void Dispose()
            {
                CompilationHelper.SafeDispose(state);
                state = null;
            }
        }
    }
}
