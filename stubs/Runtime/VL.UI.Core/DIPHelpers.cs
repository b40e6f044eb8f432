// Stand-in for VL.UI.Core's DIPHelpers (outside runtime, written from the callers): the factor from device-independent pixels to screen pixels.
using System;
using System.Drawing;

namespace VL.UI.Core
{
    public static class DIPHelpers
    {
        static float? factor;

        /// <summary>
        /// Screen DPI over 96 on Windows; 1 elsewhere, where the windows are not scaled.
        /// </summary>
        public static float DIPFactor()
        {
            if (factor == null)
            {
                if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                    factor = 1f;
                else
                    using (var g = Graphics.FromHwnd(IntPtr.Zero))
                        factor = g.DpiX / 96f;
            }
            return factor.Value;
        }
    }
}
