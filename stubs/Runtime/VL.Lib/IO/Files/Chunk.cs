// Stand-in for VL.Lib.IO.Chunk<T> (outside runtime, written from the callers): one piece of a data stream.
using System;

namespace VL.Lib.IO
{
    public struct Chunk<T>
    {
        public Chunk(ArraySegment<T> data) { Data = data; }

        public ArraySegment<T> Data { get; }
    }
}
