// Stand-in for VL.Lib.IO.Path and PathExtension (outside runtime, written from the callers): a file or directory path value.
using System;
using IOPath = System.IO.Path;

namespace VL.Lib.IO
{
    public sealed class Path : IEquatable<Path>
    {
        public static readonly Path Default = new Path(string.Empty);

        readonly string path;

        public Path(string path) { this.path = path ?? string.Empty; }

        public bool Exists => IsDirectory || System.IO.File.Exists(path);

        public bool IsFile => path.Length > 0 && System.IO.File.Exists(path);

        public bool IsDirectory => path.Length > 0 && System.IO.Directory.Exists(path);

        /// <summary>Splits the path into its directory, its file name without extension and its extension (without the dot).</summary>
        public void Filename(out string directory, out string filename, out string extension)
        {
            directory = path.Length == 0 ? string.Empty : IOPath.GetDirectoryName(path) ?? string.Empty;
            filename = IOPath.GetFileNameWithoutExtension(path);
            extension = IOPath.GetExtension(path).TrimStart('.');
        }

        public static explicit operator string(Path p) => p?.path;

        public bool Equals(Path other) => other != null && string.Equals(path, other.path, StringComparison.Ordinal);
        public override bool Equals(object obj) => obj is Path p && Equals(p);
        public override int GetHashCode() => path.GetHashCode();
        public override string ToString() => path;
    }

    public static class PathExtension
    {
        public static Path ToPath(this string input) => new Path(input);
    }
}
