/*
 * Helpers on VL path values: a default path, conversion to a string that maps a null result to
 * empty, and a file existence check. The last helper creates the folder a file path would sit in
 * and reports failure through a flag instead of an exception.
 */
using System;
using VL.Lib.IO;

namespace _CoreLibBasics_.IO.Path
{
    public static class _Operations_
    {
        public static VL.Lib.IO.Path CreateDefault() => VL.Lib.IO.Path.Default;

        public static void ToString(VL.Lib.IO.Path Input_In, out string Output_Out) => Output_Out = (string)Input_In ?? string.Empty;

        /// <summary>
        /// A null path gives false without touching the file system.
        /// </summary>
        public static void FileExists(VL.Lib.IO.Path Input_In, out bool Exists_Out) => Exists_Out = Input_In != null && global::System.IO.File.Exists((string)Input_In);

        /// <summary>Creates the directory of the given file path when it is missing. Success is false when that fails.</summary>
        public static void MakeSureDirectoryExists(string Input_In, out VL.Lib.IO.Path Output_Out, out bool Success_Out)
        {
            Output_Out = new VL.Lib.IO.Path(Input_In);
            try
            {
                // GetFullPath resolves a relative path against the current directory first. A root
                // path has no directory name, so nothing is created for it.
                var directory = global::System.IO.Path.GetDirectoryName(global::System.IO.Path.GetFullPath(Input_In));
                if (!string.IsNullOrEmpty(directory))
                    global::System.IO.Directory.CreateDirectory(directory);
                Success_Out = true;
            }
            catch (Exception)
            {
                // Any failure, such as an invalid path, is reported through Success instead of
                // being thrown; Output is already set by then.
                Success_Out = false;
            }
        }
    }
}
