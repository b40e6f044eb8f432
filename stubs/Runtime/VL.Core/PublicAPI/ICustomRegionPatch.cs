// Stand-in for VL.Core.PublicAPI's ICustomRegionPatch (outside runtime, written from the callers): one running instance of a region's patch.
using System.Collections.Generic;
using VL.Lib.Collections;

namespace VL.Core.PublicAPI
{
    public interface ICustomRegionPatch
    {
        /// <summary>Runs the patch once with the inputs; returns the patch to keep for the next run.</summary>
        ICustomRegionPatch Update(Spread<object> inputs, out Spread<object> outputs, IReadOnlyList<object> accumulatorValues);
    }
}
