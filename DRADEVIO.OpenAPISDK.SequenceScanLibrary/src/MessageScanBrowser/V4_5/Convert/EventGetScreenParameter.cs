using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{


    /// <summary>
    /// Converts parameters from the sequence scan library usable by the Message library.
    /// </summary>
    class EventGetScreenParameter
    {
		/// <summary>
		/// This table maps the device request (left) to the SDK request (right). The paths are
		/// plain strings that must follow any property rename.
		/// </summary>
		static string[,] conversionReq = 
			{
				{ @"DevReqExtGetScreen.ApplicationRegistration", @"ReqGetScreen.ApplicationRegistration" },
				{ @"DevReqExtGetScreen.DeviceInformation", @"ReqGetScreen.DeviceInformation" },
				{ @"DevReqExtGetScreen.Session", @"ReqGetScreen.Session" },
				{ @"DevReqExtGetScreen.User", @"ReqGetScreen.User" },
				{ @"DevReqExtGetScreen.EventInfo", @"ReqGetScreen.EventInfo" },
				{ @"DevReqExtGetScreen.Langcode", @"ReqGetScreen.Langcode" },
			};

		/// <summary>
		/// This table maps the device reply (left) to the SDK reply (right). Only Result and Screen
		/// are copied.
		/// </summary>
		static string[,] conversionMessage = 
			{
				{ @"DevResExtGetScreen.Result", @"ResGetScreen.Result" },
				{ @"DevResExtGetScreen.Screen", @"ResGetScreen.Screen" }
			};


        /// <summary>
        /// Convert the ReqGetScreen
        /// </summary>
        /// <param name="input">The source DevReqExtGetScreen</param>
        /// <returns>The converted ReqGetScreen</returns>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // Request direction, so CopyTo takes false.
            ReqGetScreen output = new ReqGetScreen();
            CopyValue copyMethod = new CopyValue();

            //Copy the input data into the output
            copyMethod.CopyTo(false, conversionReq, input, output);
            return output;
        }


        /// <summary>
        /// Convert the ResGetScreen
        /// </summary>
        /// <param name="input">The source ResGetScreen</param>
        /// <returns>The converted DevResExtGetScreen</returns>
        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            // Reply direction, so CopyTo takes true.
            DevResExtGetScreen output = new DevResExtGetScreen();
            CopyValue copyMethod = new CopyValue();

            //Copy the input data into the output
            #region To Message structure
            copyMethod.CopyTo(true, conversionMessage, input, output);
            #endregion

            return output;
		}
    }
}
