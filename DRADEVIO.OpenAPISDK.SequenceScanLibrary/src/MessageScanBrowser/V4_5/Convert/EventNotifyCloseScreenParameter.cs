using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{


    /// <summary>
    /// Converts parameters from the sequence scan library usable by the Message library.
    /// </summary>
    class EventNotifyCloseScreenParameter
    {
		static string[,] conversionRpt = 
			{
				{ @"DevRptExtNotifyCloseScreen.ApplicationRegistration", @"RptNotifyCloseScreen.ApplicationRegistration" },
				{ @"DevRptExtNotifyCloseScreen.DeviceInformation", @"RptNotifyCloseScreen.DeviceInformation" },
				{ @"DevRptExtNotifyCloseScreen.User", @"RptNotifyCloseScreen.User" },
				{ @"DevRptExtNotifyCloseScreen.CloseInfo", @"RptNotifyCloseScreen.CloseInfo" },
			};


        /// <summary>
        /// Convert the RptNotifyCloseScreen
        /// </summary>
        /// <param name="input">The source DevRptExtNotifyCloseScreen</param>
        /// <returns>The converted RptNotifyCloseScreen</returns>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // This is a device-to-SDK report, so CopyTo takes false. The fields copied are
            // ApplicationRegistration, DeviceInformation, User and CloseInfo.
            RptNotifyCloseScreen output = new RptNotifyCloseScreen();
            CopyValue copyMethod = new CopyValue();

            //Copy the input data into the output
            copyMethod.CopyTo(false, conversionRpt, input, output);
            return output;
        }
    }
}
