// Stand-in for VL.Lib.IO's ByteReader, ByteCollector, ByteChunkifier and ByteWriter (outside runtime, written from the callers): bytes between streams and spreads, in chunks.
using System;
using System.Collections.Generic;
using System.IO;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;

namespace VL.Lib.IO
{
    /// <summary>Reads a stream in chunks. The stream is opened from the provider only while the returned sequence is enumerated.</summary>
    public class ByteReader : IDisposable
    {
        const int ChunkSize = 4096;

        public IEnumerable<Chunk<byte>> Update(IResourceProvider<Stream> provider) => Read(provider);

        static IEnumerable<Chunk<byte>> Read(IResourceProvider<Stream> provider)
        {
            if (provider is null)
                yield break;
            using (var handle = provider.GetHandle())
            {
                var stream = handle.Resource;
                while (true)
                {
                    var buffer = new byte[ChunkSize];
                    var count = stream.Read(buffer, 0, buffer.Length);
                    if (count <= 0)
                        yield break;
                    yield return new Chunk<byte>(new ArraySegment<byte>(buffer, 0, count));
                }
            }
        }

        public void Dispose() { }
    }

    /// <summary>Collects all chunks into one spread when read is set; otherwise returns the last collected spread.</summary>
    public class ByteCollector : IDisposable
    {
        Spread<byte> output = Spread<byte>.Empty;

        public Spread<byte> Update(IEnumerable<Chunk<byte>> chunks, bool read)
        {
            if (read && chunks != null)
            {
                var builder = new List<byte>();
                foreach (var chunk in chunks)
                    builder.AddRange(chunk.Data);
                output = Spread<byte>.From(builder);
            }
            return output;
        }

        public void Dispose() { }
    }

    /// <summary>Cuts a spread of bytes into chunks.</summary>
    public class ByteChunkifier : IDisposable
    {
        const int ChunkSize = 4096;

        public IEnumerable<Chunk<byte>> Update(Spread<byte> data) => Cut(data ?? Spread<byte>.Empty);

        static IEnumerable<Chunk<byte>> Cut(Spread<byte> data)
        {
            for (int start = 0; start < data.Count; start += ChunkSize)
            {
                var buffer = new byte[Math.Min(ChunkSize, data.Count - start)];
                for (int i = 0; i < buffer.Length; i++)
                    buffer[i] = data[start + i];
                yield return new Chunk<byte>(new ArraySegment<byte>(buffer));
            }
        }

        public void Dispose() { }
    }

    /// <summary>When write is set, opens a stream from the provider, writes all chunks and closes it.</summary>
    public class ByteWriter : IDisposable
    {
        public void Update(IResourceProvider<Stream> provider, IEnumerable<Chunk<byte>> chunks, bool write)
        {
            if (!write || provider is null)
                return;
            using (var handle = provider.GetHandle())
            {
                var stream = handle.Resource;
                if (chunks != null)
                    foreach (var chunk in chunks)
                        stream.Write(chunk.Data.Array, chunk.Data.Offset, chunk.Data.Count);
                stream.Flush();
            }
        }

        public void Dispose() { }
    }
}
