/*
 * Identifies the running operating system. Windows variants come straight from
 * Environment.OSVersion.Platform, while Unix and any other platform value are told apart by
 * running uname -s and matching its output. The IPv6 discoverer uses the result to decide whether
 * to apply a scope id.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SnmpDiscovery
{
    /// <summary>
    /// OperatingSystem
    /// </summary>
    internal class OperatingSystemCheck
    {
        /// <summary>
        /// EnumOperatingSystem
        /// </summary>
        public enum EnumOperatingSystem
        {
            /// <summary>
            /// Unknow
            /// </summary>
            Unknown = 0,
            /// <summary>
            /// Win32NT
            /// </summary>
            Win32NT = 1,
            /// <summary>
            /// WinCE
            /// </summary>
            WinCE = 2,
            /// <summary>
            /// Win32Windows
            /// </summary>
            Win32Windows = 3,
            /// <summary>
            /// Win32S
            /// </summary>
            Win32S = 4,
            /// <summary>
            /// Linux
            /// </summary>
            Linux = 5,
            /// <summary>
            /// Darwin
            /// </summary>
            Darwin = 6,
        }

        /// <summary>
        /// GetOS
        /// </summary>
        /// <returns></returns>
        public static EnumOperatingSystem GetOS()
        {
            switch (Environment.OSVersion.Platform)
            {
                case PlatformID.Win32NT:
                    return EnumOperatingSystem.Win32NT;
                case PlatformID.WinCE:
                    return EnumOperatingSystem.WinCE;
                case PlatformID.Win32Windows:
                    return EnumOperatingSystem.Win32Windows;
                case PlatformID.Win32S:
                    return EnumOperatingSystem.Win32S;

                // Unix and every platform value not listed above fall through here; the kernel
                // name must be exactly "Linux" or "Darwin", and anything else, including null when
                // uname could not be run, gives Unknown.
                case PlatformID.Unix:
                default:

                    string kernel = DiscoverUnixKernel();
                    switch (kernel)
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

        private static string DiscoverUnixKernel()
        {
            const string KernelProgram = @"/usr/bin/uname";
            const string FallbackKernelProgram = @"/bin/uname";

            var startInfo = new System.Diagnostics.ProcessStartInfo();
            startInfo.Arguments = "-s";
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardError = true;
            startInfo.UseShellExecute = false;

            // Tries /usr/bin/uname first and /bin/uname second; any exception, such as a missing
            // file or a null first output line that makes Trim throw, moves on to the next path.
            foreach (string program in new[] { KernelProgram, FallbackKernelProgram })
            {
                try
                {
                    startInfo.FileName = program;

                    var proc = System.Diagnostics.Process.Start(startInfo);
                    // Only the first output line is used, trimmed, so an output of "Darwin"
                    // followed by a newline returns "Darwin".
                    return proc.StandardOutput.ReadLine().Trim();
                }
                catch (Exception)
                {
                }
            }
            // Reached only when both paths failed.
            return null;
        }
    }
}
