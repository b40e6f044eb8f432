using System.Collections.Generic;
using VL.Lib.Collections;

namespace _VL_Collections_.Collections.Interfaces.IReadOnlyList.Advanced
{
    public static class _Operations_
    {
        /// <summary>An empty list.</summary>
        public static IReadOnlyList<T> CreateDefault<T>() => Spread<T>.Empty;
    }
}
