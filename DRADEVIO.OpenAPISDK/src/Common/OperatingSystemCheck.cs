/*
 * Maps the runtime's platform ID to EnumOperatingSystem, and for any non-Windows platform runs
 * uname -s to read the kernel name and tell Linux from Darwin.
 */
using System;
using System.Diagnostics;

namespace DRADEVIO.OpenAPISDK.Common
{
	public class OperatingSystemCheck
	{
		public static EnumOperatingSystem GetOS()
		{
			PlatformID pid = Environment.OSVersion.Platform;
			switch(pid)
			{
				case PlatformID.Win32NT:
					return EnumOperatingSystem.Win32NT;
				case PlatformID.WinCE:
					return EnumOperatingSystem.WinCE;
				case PlatformID.Win32Windows:
					return EnumOperatingSystem.Win32Windows;
				case PlatformID.Win32S:
					return EnumOperatingSystem.Win32S;
				default:
					switch(DiscoverUnixKernel())
					{
						case "Linux":
							return EnumOperatingSystem.Linux;
						case "Darwin":
							return EnumOperatingSystem.Darwin;
						default:
							return EnumOperatingSystem.Unknown;
					}
			}
		}
		private static String DiscoverUnixKernel()
		{
			ProcessStartInfo startinfo = new ProcessStartInfo();
			startinfo.Arguments = "-s";
			startinfo.RedirectStandardOutput = true;
			startinfo.RedirectStandardError = true;
			startinfo.UseShellExecute = false;
			// Each path is tried in turn; a missing executable, or empty output that makes Trim
			// throw, is swallowed and the next path is tried. If both fail the method returns
			// null, which GetOS maps to Unknown.
			foreach(String uname in new String[] {"/usr/bin/uname","/bin/uname"})
			{
				try
				{
					startinfo.FileName = uname;
					return System.Diagnostics.Process.Start(startinfo).StandardOutput.ReadLine().Trim();
				}
				catch
				{}
			}
			return null;
		}
		public enum EnumOperatingSystem
		{
			Unknown,
			Win32NT,
			WinCE,
			Win32Windows,
			Win32S,
			Linux,
			Darwin
		}
	}
}
