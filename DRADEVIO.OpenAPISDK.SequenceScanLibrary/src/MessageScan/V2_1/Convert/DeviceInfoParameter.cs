/*
 * Builds a DeviceInfo from an AppResExtGetDeviceInfo message by handing a fixed table of
 * member-path pairs to CopyValue.CopyTo. Each of the 13 rows pairs a path that starts with the
 * input type name with a path that starts with the output type name, and every row uses the same
 * member name on both sides. The table is the only state the class keeps. Each call creates its
 * own output and its own CopyValue, so one call cannot change the result of another.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
    /// <summary>
    /// Structure conversion class (MFP/API->Resource extension/Server)
    /// </summary>
    class DeviceInfoParameter
    {
        #region Parameter conversion table
        /// <summary>
        /// String table for structure conversion from MFP/API response message
        /// </summary>
        private string[,] m_ResParameterTable =
        {
            { "AppResExtGetDeviceInfo.DeviceInformation",            "DeviceInfo.DeviceInformation" },
            { "AppResExtGetDeviceInfo.ScannerInformation",           "DeviceInfo.ScannerInformation" },
            { "AppResExtGetDeviceInfo.OpenAPIInformation",           "DeviceInfo.OpenAPIInformation" },
            { "AppResExtGetDeviceInfo.AuthenticationInformation",    "DeviceInfo.AuthenticationInformation" },
            { "AppResExtGetDeviceInfo.PanelInformation",             "DeviceInfo.PanelInformation" },
            { "AppResExtGetDeviceInfo.NetworkInformation",           "DeviceInfo.NetworkInformation" },
            { "AppResExtGetDeviceInfo.ScanFunctionInformation",      "DeviceInfo.ScanFunctionInformation" },
            { "AppResExtGetDeviceInfo.UserContact",                  "DeviceInfo.UserContact" },
            { "AppResExtGetDeviceInfo.SupportFunction",              "DeviceInfo.SupportFunction" },
            { "AppResExtGetDeviceInfo.HDD",                          "DeviceInfo.HDD" },
            { "AppResExtGetDeviceInfo.AuthenticationDeviceList",     "DeviceInfo.AuthenticationDeviceList" },
            { "AppResExtGetDeviceInfo.Capabirity",                   "DeviceInfo.Capabirity" },
            { "AppResExtGetDeviceInfo.PrintFunctionInformation",     "DeviceInfo.PrintFunctionInformation" }
        };
        #endregion

        #region Basic method
        /// <summary>
        /// Constructor
        /// </summary>
        public DeviceInfoParameter()
        {
        }
        #endregion

        #region Core method
        /// <summary>
        /// Conversion runs one way only, and only the members listed in the table are named to
        /// CopyTo. A member added to either type needs a new row here before this method names it.
        /// </summary>
        public DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // A new DeviceInfo on every call, so a returned object is never reused by a later
            // conversion.
            DeviceInfo output = new DeviceInfo();
            CopyValue copyValue = new CopyValue();
            // The false flag goes with a table whose first column names the input type. For
            // example, the row pairing "AppResExtGetDeviceInfo.HDD" with "DeviceInfo.HDD" ties
            // input.HDD to output.HDD.
            copyValue.CopyTo(false, m_ResParameterTable, input, output);

            // This is the same object CopyTo received, and CopyTo's own return, if any, is not
            // used. Whatever CopyTo sets reaches the caller through this reference.
            return output;
        }
        #endregion
    }
}
