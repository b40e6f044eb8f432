/*
 * Lists a directory's files as a Spread of paths and caches the result between Updates. The four
 * inputs are packed into a tuple and compared with the last tuple. Only a change or Refresh
 * rereads the disk; otherwise the cached spread is returned. Hidden files are filtered by the
 * Hidden attribute and by a leading dot in the name, and paths are sorted by ordinal string
 * comparison.
 */
using VL.Core;
using System;
using System.IO;
using System.Linq;
using VL.Lib.Collections;

namespace _CoreLibBasics_.IO.Path
{
    /// <summary>
    /// The files of a directory that match the search pattern (sorted by path), optionally with its subdirectories and
    /// with hidden files. The directory is read again when one of the inputs changes or with Refresh; a missing directory gives none.
    /// </summary>
    [VL.Core.Element(Name = "Dir")]
    public class Dir_MpDjcJT8vHtN0yoPM6imee : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Boxed tuple of the last inputs. It is null before the first Update, so Equals fails and
        /// the first call always reads.
        /// </summary>
        object __settings__;
        /// <summary>
        /// The cached result, Empty until the first read.
        /// </summary>
        Spread<VL.Lib.IO.Path> __files__ = Spread<VL.Lib.IO.Path>.Empty;

        Dir_MpDjcJT8vHtN0yoPM6imee(NodeContext Node_Context) : base(Node_Context, NewIdentity()) { }

        public static Dir_MpDjcJT8vHtN0yoPM6imee Create(NodeContext Node_Context) => new Dir_MpDjcJT8vHtN0yoPM6imee(Node_Context);

        public static Dir_MpDjcJT8vHtN0yoPM6imee CreateDefault() => new Dir_MpDjcJT8vHtN0yoPM6imee(NodeContext.Default);

        public Dir_MpDjcJT8vHtN0yoPM6imee Update(VL.Lib.IO.Path Directory_In, string Search_Pattern_In, bool Include_Subdirectories_In, bool Include_Hidden_In, bool Refresh_In, out Spread<VL.Lib.IO.Path> Files_Out)
        {
            var settings = (Directory_In, Search_Pattern_In, Include_Subdirectories_In, Include_Hidden_In);
            // Tuple equality compares each element with its own Equals, so a different pattern
            // string, directory or flag triggers a reread.
            if (Refresh_In || !Equals(settings, __settings__))
            {
                __settings__ = settings;
                var directory = (string)Directory_In;
                // A null or empty path, or a directory that does not exist, yields an empty
                // spread; an empty search pattern is treated as "*".
                if (string.IsNullOrEmpty(directory) || !global::System.IO.Directory.Exists(directory))
                    __files__ = Spread<VL.Lib.IO.Path>.Empty;
                else
                    __files__ = Spread<VL.Lib.IO.Path>.From(global::System.IO.Directory
                        .EnumerateFiles(directory, string.IsNullOrEmpty(Search_Pattern_In) ? "*" : Search_Pattern_In, Include_Subdirectories_In ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly)
                        .Where(f => Include_Hidden_In || ((File.GetAttributes(f) & FileAttributes.Hidden) == 0 && !global::System.IO.Path.GetFileName(f).StartsWith(".")))
                        .OrderBy(f => f, StringComparer.Ordinal)
                        .Select(f => new VL.Lib.IO.Path(f)));
            }
            // The cached spread is handed out even when nothing was reread, so callers see the
            // same instance until the inputs change or Refresh is set.
            Files_Out = __files__;
            return this;
        }

        public void Dispose() { }
    }
}
