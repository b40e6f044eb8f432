// Stand-in for VL.Core.Utils' CollectionBuilders (outside runtime, written from the callers): the same spread builders as
// VL.Core.CompilerServices.CollectionBuilders, under the name another generator version uses.
using VL.Lib.Collections;

namespace VL.Core.Utils
{
    public static class CollectionBuilders
    {
        public static VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<T> GetBuilder<T>(Spread<T> previous, int count)
            => VL.Core.CompilerServices.CollectionBuilders.GetBuilder(previous, count);
    }
}
