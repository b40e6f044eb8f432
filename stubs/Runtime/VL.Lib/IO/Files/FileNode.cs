// Stand-in for VL.Lib.IO.FileNode (outside runtime, written from the callers): a provider of file streams for a path, mode, access and share.
using System;
using System.IO;
using VL.Lib.Basics.Resources;

namespace VL.Lib.IO
{
    public class FileNode : IDisposable
    {
        FileStreamProvider provider;

        /// <summary>Returns the same provider while the settings stay; each handle taken from it opens the file and closes it on dispose.</summary>
        public IResourceProvider<Stream> Update(Path path, FileMode mode, FileAccess access, FileShare share)
        {
            var file = (string)path ?? string.Empty;
            if (provider is null || provider.Path != file || provider.Mode != mode || provider.Access != access || provider.Share != share)
                provider = new FileStreamProvider(file, mode, access, share);
            return provider;
        }

        public void Dispose() => provider = null;

        sealed class FileStreamProvider : IResourceProvider<Stream>
        {
            public readonly string Path;
            public readonly FileMode Mode;
            public readonly FileAccess Access;
            public readonly FileShare Share;

            public FileStreamProvider(string path, FileMode mode, FileAccess access, FileShare share)
            {
                Path = path;
                Mode = mode;
                Access = access;
                Share = share;
            }

            public IResourceHandle<Stream> GetHandle() => new StreamHandle(new FileStream(Path, Mode, Access, Share));
        }

        sealed class StreamHandle : IResourceHandle<Stream>
        {
            public StreamHandle(Stream stream) { Resource = stream; }
            public Stream Resource { get; }
            public void Dispose() => Resource.Dispose();
        }
    }
}
