using System;
using System.IO;
using System.Reflection;

namespace DRADEVIO.CommonControl.Control
{
    /// <summary>
    /// The services build their settings and data paths by appending file names to BaseDirectory.
    /// mono-service makes the working directory the application base without the trailing
    /// separator the Windows service host gives; this puts it back.
    /// </summary>
    public class ServiceDirectory
    {
        public static void MendBaseDirectory()
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            PropertyInfo setup = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic);
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()) && setup != null)
            {
                ((AppDomainSetup)setup.GetValue(AppDomain.CurrentDomain, null)).ApplicationBase = baseDir + Path.DirectorySeparatorChar;
            }
        }
    }
}
