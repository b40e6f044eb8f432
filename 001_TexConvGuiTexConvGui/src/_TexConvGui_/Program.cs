/*
 * Runs the TexConvGui application inside a Windows Forms app host.
 */
using System;
using VL.Core;
using VL.App.WindowsForms;

namespace _TexConvGui_
{
	internal sealed class Program
	{
		[STAThread]
		public static void Main()
		{
			// Passes the host a factory delegate and a per-update callback.
			using (var appHost = new WindowsFormsAppHost<TexConvGui.TexConvGuiApplication_DBHu3omZRCuM8Xx5EOCtCM>(c => TexConvGui.TexConvGuiApplication_DBHu3omZRCuM8Xx5EOCtCM.Create(c), s => s.Update()))
				appHost.Run();
		}
	}
}
