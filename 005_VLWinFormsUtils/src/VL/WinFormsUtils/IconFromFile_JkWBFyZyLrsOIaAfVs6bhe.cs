/*
 * Loads an Icon from a file path and caches it, reloading only when the path changes or nothing is
 * cached. Update compares the path string with the one kept from the last load. On a change it
 * calls ReleaseIcon, then builds the icon directly when the extension equals "ico", and otherwise
 * converts the image through a Bitmap into a native icon handle. ReleaseIcon, used by Dispose as
 * well, frees the cached icon and any native handle and clears FIcon, FLastPath and FIconHandle.
 */
using Stride.Core;
using Stride.Core.Mathematics;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using System.Drawing;
using System.Runtime.InteropServices;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Mathematics;
using VL.Lib.Collections;
using VL.Lib.Primitive;
using VL.Lib.IO;
using VL.Lib.Reactive;

#pragma warning disable 1591
namespace _VL_WinFormsUtils_.VL.WinFormsUtils
{
    [Serializable]
    [Element(TracingId = 12067u, DocumentId = "RvP7sk1m7JJPdhXFZBJ9QH", PersistentId = "JkWBFyZyLrsOIaAfVs6bhe", Name = "IconFromFile_JkWBFyZyLrsOIaAfVs6bhe")]
    public class IconFromFile_JkWBFyZyLrsOIaAfVs6bhe : VLObject, IDisposable
    {
        [CreateNew]
        public static IconFromFile_JkWBFyZyLrsOIaAfVs6bhe Create(NodeContext Node_Context)
        {
            var __result__ = new IconFromFile_JkWBFyZyLrsOIaAfVs6bhe(Node_Context, NewIdentity());
            return __result__.__Create__(Node_Context);
        }

        [CreateDefault]
        public static IconFromFile_JkWBFyZyLrsOIaAfVs6bhe CreateDefault()
        {
            var __result__ = new IconFromFile_JkWBFyZyLrsOIaAfVs6bhe(NodeContext.Default, NewIdentity());
            return __result__.__CreateDefault__();
        }

        /// <summary>
        /// Loads icon from file.
        /// </summary>
        /// <param name="Path_In">The path to the .ico file.</param>
        public IconFromFile_JkWBFyZyLrsOIaAfVs6bhe Update(Path Path_In, out Icon Output_Out)
        {
            var Path_String = (string)Path_In;
            // This is the cache hit: the same path with an icon present. For example, two calls
            // with "a.png" load once and return the same Icon, and a later call with "b.ico"
            // releases it first. If an earlier load threw, FIcon is null, so the same path is
            // tried again.
            if (FIcon != null && Path_String == FLastPath)
            {
                Output_Out = FIcon;
                return this;
            }
            // Runs before loading, so the old icon and its native handle are freed and FLastPath
            // is cleared; if the load below throws, nothing is left cached.
            ReleaseIcon();
            Path_In.Filename(out string Directory_cmKKhw, out string Filename_XPsIto, out string Extension_dZKkYU);
            // This is an ordinal, case-sensitive comparison, so an extension spelled any other way
            // than "ico" takes the bitmap route.
            var Equals_IYdMkA = "ico"==Extension_dZKkYU;
            var IfThenElse_lQEmYo = Equals_IYdMkA
                                      ?new Icon((string)Path_In)
                                      :(Icon)null;
            // Only one branch builds anything: the Icon constructor runs for "ico", and
            // CreateIconFromBitmap runs for everything else.
            var IfThenElse_oLZnhw = !Equals_IYdMkA
                                      ?CreateIconFromBitmap((string)Path_In)
                                      :IfThenElse_lQEmYo;
            var _Output_Out = IfThenElse_oLZnhw;
            FIcon = _Output_Out;
            FLastPath = Path_String;
            Output_Out = _Output_Out;
            return this;
        }

        public IconFromFile_JkWBFyZyLrsOIaAfVs6bhe __Create__(NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        public IconFromFile_JkWBFyZyLrsOIaAfVs6bhe __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
            ReleaseIcon();
        }

        private string FLastPath;
        private Icon FIcon;
        /// <summary>
        /// Holds the native handle made by CreateIconFromBitmap, or IntPtr.Zero when the current
        /// icon came straight from an .ico file.
        /// </summary>
        private IntPtr FIconHandle;

        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        private Icon CreateIconFromBitmap(string path)
        {
            using (var bitmap = new Bitmap(path))
            {
                // GetHicon makes a native icon that outlives the Bitmap disposed by the using
                // block. Icon.FromHandle does not take ownership of it, so the handle is kept here
                // for ReleaseIcon to pass to DestroyIcon.
                FIconHandle = bitmap.GetHicon();
                return Icon.FromHandle(FIconHandle);
            }
        }

        private void ReleaseIcon()
        {
            FIcon?.Dispose();
            FIcon = null;
            FLastPath = null;
            if (FIconHandle != IntPtr.Zero)
            {
                // DestroyIcon is a Windows call; Mono's user32 has no such entry point.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                    DestroyIcon(FIconHandle);
                FIconHandle = IntPtr.Zero;
            }
        }

        void IDisposable.Dispose()
        {
            using var _ = __GetServiceRegistry__().MakeCurrentIfNone();
            Dispose();
        }

        public IconFromFile_JkWBFyZyLrsOIaAfVs6bhe(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        internal IconFromFile_JkWBFyZyLrsOIaAfVs6bhe(IconFromFile_JkWBFyZyLrsOIaAfVs6bhe other) : base(other)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }

        internal IconFromFile_JkWBFyZyLrsOIaAfVs6bhe __WITH__()
        {
            return this;
        }
    }
}
#pragma warning restore 1591
