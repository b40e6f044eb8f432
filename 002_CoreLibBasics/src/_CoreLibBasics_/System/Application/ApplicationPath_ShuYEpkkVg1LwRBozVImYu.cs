/*
 * Reports the directory the running process was loaded from, as a node that keeps no state between
 * updates.
 */
using VL.Core;
using System;

namespace _CoreLibBasics_.System.Application
{
    /// <summary>The directory of the running program, ending with a directory separator.</summary>
    [VL.Core.Element(Name = "ApplicationPath")]
    public class ApplicationPath_ShuYEpkkVg1LwRBozVImYu : VL.Core.VLObject, IDisposable
    {
        ApplicationPath_ShuYEpkkVg1LwRBozVImYu(NodeContext Node_Context) : base(Node_Context, NewIdentity()) { }

        public static ApplicationPath_ShuYEpkkVg1LwRBozVImYu Create(NodeContext Node_Context) => new ApplicationPath_ShuYEpkkVg1LwRBozVImYu(Node_Context);

        public static ApplicationPath_ShuYEpkkVg1LwRBozVImYu CreateDefault() => new ApplicationPath_ShuYEpkkVg1LwRBozVImYu(NodeContext.Default);

        public ApplicationPath_ShuYEpkkVg1LwRBozVImYu Update(out string Path_Out)
        {
            // BaseDirectory may or may not end in a separator, and the check appends one only when
            // it is missing, so C:\App becomes C:\App\ while C:\App\ stays as it is, and callers
            // can append file names directly.
            var directory = AppDomain.CurrentDomain.BaseDirectory;
            if (!directory.EndsWith(global::System.IO.Path.DirectorySeparatorChar.ToString()))
                directory += global::System.IO.Path.DirectorySeparatorChar;
            Path_Out = directory;
            return this;
        }

        public void Dispose() { }
    }
}
