//##############################################################################################
// SetupLibrary_SetupDevReportEventArgs.cs
//----------------------------------------------------------------------------------------------

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Base for device report event arguments in the setup library. It takes the function version
    /// in its string-based interface form and converts it to the common library's numeric
    /// FunctionVersion before passing the IP address, MAC address and version to the shared base.
    /// </summary>
    public abstract class SetupDevReportEventArgs : DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DevReportEventArgs
    {
        public SetupDevReportEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion)
            : base(ipAddress, macAddress, ToFunctionVersion(functionVersion))
        {
        }

        /// <summary>
        /// Must be static because it runs inside the base constructor call, before the instance
        /// exists. ApplicationType, Major and Minor go through Int32.Parse, so "1" becomes 1 and a
        /// non-numeric value throws. Special is copied as is.
        /// </summary>
        private static DRADEVIO.OpenAPISDK.CommonLibrary.Facade.FunctionVersion ToFunctionVersion(IF.Common.FunctionVersionNS.FunctionVersion source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            return new DRADEVIO.OpenAPISDK.CommonLibrary.Facade.FunctionVersion()
            {
                ApplicationType = (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType)Int32.Parse(source.ApplicationType),
                Major = Int32.Parse(source.Major),
                Minor = Int32.Parse(source.Minor),
                Special = source.Special
            };
        }
    }
}
