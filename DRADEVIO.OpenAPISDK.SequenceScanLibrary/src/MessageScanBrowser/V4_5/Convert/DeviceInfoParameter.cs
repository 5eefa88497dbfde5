/*
 * Builds a sequence-scan-library DeviceInfo from a message-library AppResExtGetDeviceInfo by
 * passing a static two-column matrix of property paths to CopyValue.CopyTo. Each row pairs an
 * AppResExtGetDeviceInfo path on the left with the same-named DeviceInfo path on the right, and
 * the fifteen rows name the parts to be mapped. The class keeps no state other than that matrix.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{
    /// <summary>
    /// Converts parameters from the sequence scan library usable by the Message library.
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// Conversion matrix for the output.
        /// </summary>
        static string[,] conversionMessage = 
			{
				{ @"AppResExtGetDeviceInfo.DeviceInformation", @"DeviceInfo.DeviceInformation" },
                { @"AppResExtGetDeviceInfo.ScannerInformation", @"DeviceInfo.ScannerInformation" },
                { @"AppResExtGetDeviceInfo.OpenAPIInformation", @"DeviceInfo.OpenAPIInformation" },
                { @"AppResExtGetDeviceInfo.AuthenticationInformation", @"DeviceInfo.AuthenticationInformation" },
                { @"AppResExtGetDeviceInfo.PanelInformation", @"DeviceInfo.PanelInformation" },
                { @"AppResExtGetDeviceInfo.NetworkInformation", @"DeviceInfo.NetworkInformation" },
                { @"AppResExtGetDeviceInfo.ScanFunctionInformation", @"DeviceInfo.ScanFunctionInformation" },
                { @"AppResExtGetDeviceInfo.UserContact", @"DeviceInfo.UserContact" },
                { @"AppResExtGetDeviceInfo.SupportFunction", @"DeviceInfo.SupportFunction" },
                { @"AppResExtGetDeviceInfo.HDD", @"DeviceInfo.HDD" },
                { @"AppResExtGetDeviceInfo.AuthenticationDeviceList", @"DeviceInfo.AuthenticationDeviceList" },
                { @"AppResExtGetDeviceInfo.Capability", @"DeviceInfo.Capability" },
                { @"AppResExtGetDeviceInfo.PrintFunctionInformation", @"DeviceInfo.PrintFunctionInformation" },
                { @"AppResExtGetDeviceInfo.InputStringLimitation", @"DeviceInfo.InputStringLimitation" },
                { @"AppResExtGetDeviceInfo.JobLogInformation", @"DeviceInfo.JobLogInformation" }
			};


        /// <summary>
        /// Convert the AppResExtGetDeviceInfo
        /// </summary>
        /// <param name="input">The source AppResExtGetDeviceInfo</param>
        /// <returns>The converted DeviceInfo</returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // A new DeviceInfo is created on every call, so the caller owns the result and calls
            // share only the static matrix.
            DeviceInfo output = new DeviceInfo();
            // The false flag passed to CopyTo below follows the pattern of the other converters in
            // this namespace. They pass false when the message-library object is the source and
            // true when it is the target, and the matrix's left column names the message-library
            // type in both cases.
            CopyValue copyMethod = new CopyValue();

            //Copy the input data into the output
            copyMethod.CopyTo(false, conversionMessage, input, output);
            // Returns the new DeviceInfo; any of its properties without a row in the matrix is not
            // named to CopyTo.
            return output;
        }
    }
}
