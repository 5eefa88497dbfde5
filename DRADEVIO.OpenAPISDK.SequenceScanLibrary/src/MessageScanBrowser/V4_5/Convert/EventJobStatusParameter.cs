using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{


    /// <summary>
    /// Converts parameters from the sequence scan library usable by the Message library.
    /// </summary>
    class EventJobStatusParameter
    {
		/// <summary>
		/// This is a report with no reply: left is the device report path and right is the SDK
		/// report path. The strings must follow any property rename.
		/// </summary>
		static string[,] conversionRpt = 
			{
				{ @"DevRptExtJobStatus.Session", @"RptJobStatus.Session" },
				{ @"DevRptExtJobStatus.ApplicationRegistration", @"RptJobStatus.ApplicationRegistration" },
				{ @"DevRptExtJobStatus.DeviceInformation", @"RptJobStatus.DeviceInformation" },
				{ @"DevRptExtJobStatus.User", @"RptJobStatus.User" },
				{ @"DevRptExtJobStatus.JobInformation", @"RptJobStatus.JobInformation" },
			};


        /// <summary>
        /// Convert the RptJobStatus
        /// </summary>
        /// <param name="input">The source DevRptExtJobStatus</param>
        /// <returns>The converted RptJobStatus</returns>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // Device-to-SDK direction, so CopyTo takes false, as in the request converters.
            RptJobStatus output = new RptJobStatus();
            CopyValue copyMethod = new CopyValue();

            //Copy the input data into the output
            copyMethod.CopyTo(false, conversionRpt, input, output);
            return output;
        }
    }
}
