/*
 * Turns a device-information response from the message library (AppResExtGetDeviceInfo) into the
 * SDK-side DeviceInfo object. The one static method builds a table of property-path pairs and
 * passes it, with the input and a fresh DeviceInfo, to CopyValue.CopyTo, then returns the filled
 * object. The left column names members of the message type and the right column the matching
 * DeviceInfo members. Members that the block comment marks Skipped have no row, so they are never
 * named to CopyTo.
 */
using P01 = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS;

using ResSdkInfo = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    /// <summary>
    /// Holds no state; callers use the static ToResSdkIF and need no instance.
    /// </summary>
    internal class DeviceInfoParameter
    {
        public DeviceInfoParameter()
        {
        }

        /// <summary>
        /// Each of the 15 rows pairs one member by path. For example, row {
        /// "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD" } ties the input's HDD to the result's
        /// HDD. The rows are the only member list this method passes to CopyTo, so a member without
        /// a row is not named.
        /// </summary>
        static public ResSdkInfo ToResSdkIF(P01.AppResExtGetDeviceInfo input)
        {
            /*
             * Skipped(Continued) : DeviceInfo(From the positive end side, sequential)
             * Skipped               CertificationInformation    X
             * Skipped               GetApplicationConfigurationInfo    X
             * Skipped               HasSearchService    X
             * Skipped               JobInformation    X
             * Skipped               Permission    X
             * Skipped               RemoteAddressWhiteList    X
             * Modified              AuthenticationInformation
             * Modified              AuthenticationDeviceList
             * Added               | Capability
             * Modified              DeviceInformation
             * Modified              HDD
             * Modified              NetworkInformation
             * Modified              OpenAPIInformation
             * Modified              PanelInformation
             * Modified              ScanFunctionInformation
             * Added               | PrintFunctionInformation
             * Modified              ScannerInformation
             * Modified              SupportFunction
             * Modified              UserContact
             * Added               | InputStringLimitation
             * Added               | JobLogInformation
             */
            string[,] aorgSetCopyTargetProperty =
            {
                { "AppResExtGetDeviceInfo.DeviceInformation",
                "DeviceInfo.DeviceInformation" },

                { "AppResExtGetDeviceInfo.ScannerInformation",
                "DeviceInfo.ScannerInformation" },

                { "AppResExtGetDeviceInfo.OpenAPIInformation",
                "DeviceInfo.OpenAPIInformation" },

                { "AppResExtGetDeviceInfo.AuthenticationInformation",
                "DeviceInfo.AuthenticationInformation" },

                { "AppResExtGetDeviceInfo.PanelInformation",
                "DeviceInfo.PanelInformation" },

                { "AppResExtGetDeviceInfo.NetworkInformation",
                "DeviceInfo.NetworkInformation" },

                { "AppResExtGetDeviceInfo.ScanFunctionInformation",
                "DeviceInfo.ScanFunctionInformation" },

                { "AppResExtGetDeviceInfo.UserContact",
                "DeviceInfo.UserContact" },

                { "AppResExtGetDeviceInfo.SupportFunction",
                "DeviceInfo.SupportFunction" },

                { "AppResExtGetDeviceInfo.HDD",
                "DeviceInfo.HDD" },

                { "AppResExtGetDeviceInfo.AuthenticationDeviceList",
                "DeviceInfo.AuthenticationDeviceList" },

                { "AppResExtGetDeviceInfo.Capability",
                "DeviceInfo.Capability" },

                { "AppResExtGetDeviceInfo.PrintFunctionInformation",
                "DeviceInfo.PrintFunctionInformation" },

                { "AppResExtGetDeviceInfo.InputStringLimitation",
                "DeviceInfo.InputStringLimitation" },

                { "AppResExtGetDeviceInfo.JobLogInformation",
                "DeviceInfo.JobLogInformation" },
            };

            ResSdkInfo resInfo = new ResSdkInfo();
            CopyValue copyValue = new CopyValue();
            // The flag is false here, as in every shown conversion where the first-column message
            // type is the source. The response and setting conversions, which write into a message
            // type, pass true.
            copyValue.CopyTo(false, aorgSetCopyTargetProperty, input, resInfo);
            // The returned object is the one created above, so each call yields a new DeviceInfo.
            return resInfo;
        }
    }
}
