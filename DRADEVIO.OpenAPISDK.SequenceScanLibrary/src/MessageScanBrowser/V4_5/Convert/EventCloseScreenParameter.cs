using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{


    /// <summary>
    /// Converts parameters from the sequence scan library usable by the Message library.
    /// </summary>
    class EventCloseScreenParameter
    {
		/// <summary>
		/// This table maps the incoming device request (left) to the SDK request (right). The paths
		/// are plain strings that must follow any property rename.
		/// </summary>
		static string[,] conversionReq = 
			{
				{ @"DevReqExtCloseScreen.ApplicationRegistration", @"ReqCloseScreen.ApplicationRegistration" },
				{ @"DevReqExtCloseScreen.DeviceInformation", @"ReqCloseScreen.DeviceInformation" },
				{ @"DevReqExtCloseScreen.User", @"ReqCloseScreen.User" },
				{ @"DevReqExtCloseScreen.Session", @"ReqCloseScreen.Session" },
				{ @"DevReqExtCloseScreen.ScanSetting", @"ReqCloseScreen.ScanSetting" },
				{ @"DevReqExtCloseScreen.Screen", @"ReqCloseScreen.Screen" },
				{ @"DevReqExtCloseScreen.BoxSetting", @"ReqCloseScreen.BoxSetting" },
			};

		/// <summary>
		/// This table maps the device reply (left) to the SDK reply (right). Only Result and
		/// DisplayError are carried across.
		/// </summary>
		static string[,] conversionMessage = 
			{
				{ @"DevResExtCloseScreen.Result", @"ResCloseScreen.Result" },
				{ @"DevResExtCloseScreen.DisplayError", @"ResCloseScreen.DisplayError" }
			};


        /// <summary>
        /// Convert the ReqCloseScreen
        /// </summary>
        /// <param name="input">The source DevReqExtCloseScreen</param>
        /// <returns>The converted ReqCloseScreen</returns>
        public static ReqCloseScreen ToReqSdkIF(DevReqExtCloseScreen input)
        {
            // Request direction, so CopyTo takes false, as in the other request converters.
            ReqCloseScreen output = new ReqCloseScreen();
            CopyValue copyMethod = new CopyValue();

            //Copy the input data into the output
            copyMethod.CopyTo(false, conversionReq, input, output);
            return output;
        }


        /// <summary>
        /// Convert the ResCloseScreen
        /// </summary>
        /// <param name="input">The source ResCloseScreen</param>
        /// <returns>The converted DevResExtCloseScreen</returns>
        public static DevResExtCloseScreen ToResMessage(ResCloseScreen input)
        {
            // Reply direction, so CopyTo takes true.
            DevResExtCloseScreen output = new DevResExtCloseScreen();
            CopyValue copyMethod = new CopyValue();

            //Copy the input data into the output
            #region To Message structure
            copyMethod.CopyTo(true, conversionMessage, input, output);
            #endregion

            return output;
		}
    }
}
