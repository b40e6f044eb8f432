// Stand-in for VL.Lib.IO's file and byte stream nodes (outside runtime, written from the callers): FileNode, ByteReader, ByteCollector, ByteChunkifier, ByteWriter and Chunk.
using System;
using System.Collections.Generic;
using System.IO;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;

namespace VL.Lib.IO
{
    /// <summary>A piece of a byte stream.</summary>
    public sealed class Chunk<T>
    {
        public Chunk(ArraySegment<T> data) { Data = data; }
        public ArraySegment<T> Data { get; }
    }

    /// <summary>Hands out a stream on a file: each handle opens the file with the given mode, access and share, disposing it closes the file.</summary>
    public sealed class FileNode
    {
        public IResourceProvider<Stream> Update(Path path, FileMode mode, FileAccess access, FileShare share)
        {
            var file = (string)path;
            return new ResourceProvider<Stream>(() =>
            {
                var stream = new FileStream(file, mode, access, share);
                return new ResourceHandle<Stream>(stream, s => s.Dispose());
            });
        }
    }

    /// <summary>Reads the stream of a provider in chunks, each time the result is enumerated.</summary>
    public sealed class ByteReader
    {
        const int ChunkSize = 64 * 1024;

        public IEnumerable<Chunk<byte>> Update(IResourceProvider<Stream> provider)
        {
            if (provider == null)
                yield break;
            using (var handle = provider.GetHandle())
            {
                var stream = handle.Resource;
                while (true)
                {
                    var buffer = new byte[ChunkSize];
                    var read = stream.Read(buffer, 0, buffer.Length);
                    if (read <= 0)
                        yield break;
                    yield return new Chunk<byte>(new ArraySegment<byte>(buffer, 0, read));
                }
            }
        }
    }

    /// <summary>Collects chunks into one spread when Read is set; otherwise keeps the last result.</summary>
    public sealed class ByteCollector
    {
        Spread<byte> last = Spread<byte>.Empty;

        public Spread<byte> Update(IEnumerable<Chunk<byte>> chunks, bool read)
        {
            if (read && chunks != null)
            {
                var all = new List<byte>();
                foreach (var chunk in chunks)
                    all.AddRange(chunk.Data);
                last = Spread<byte>.From(all);
            }
            return last;
        }
    }

    /// <summary>Cuts bytes into chunks.</summary>
    public sealed class ByteChunkifier
    {
        const int ChunkSize = 64 * 1024;

        public IEnumerable<Chunk<byte>> Update(IEnumerable<byte> data)
        {
            var buffer = new List<byte>(ChunkSize);
            if (data != null)
                foreach (var b in data)
                {
                    buffer.Add(b);
                    if (buffer.Count == ChunkSize)
                    {
                        yield return new Chunk<byte>(new ArraySegment<byte>(buffer.ToArray()));
                        buffer.Clear();
                    }
                }
            if (buffer.Count > 0)
                yield return new Chunk<byte>(new ArraySegment<byte>(buffer.ToArray()));
        }
    }

    /// <summary>Writes all chunks to a stream of the provider when Write is set.</summary>
    public sealed class ByteWriter
    {
        public void Update(IResourceProvider<Stream> provider, IEnumerable<Chunk<byte>> chunks, bool write)
        {
            if (!write || provider == null)
                return;
            using (var handle = provider.GetHandle())
            {
                if (chunks != null)
                    foreach (var chunk in chunks)
                        handle.Resource.Write(chunk.Data.Array, chunk.Data.Offset, chunk.Data.Count);
                handle.Resource.Flush();
            }
        }
    }
}
