using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{


    /// <summary>
    /// Converts parameters from the sequence scan library usable by the Message library.
    /// </summary>
    class EventGetDataParameter
    {
		/// <summary>
		/// This table maps the device request (left) to the SDK request (right). The strings are
		/// not compiler-checked, so each path must match a real property on its type.
		/// </summary>
		static string[,] conversionReq = 
			{
				{ @"DevReqExtGetData.ApplicationRegistration", @"ReqGetData.ApplicationRegistration" },
				{ @"DevReqExtGetData.DeviceInformation", @"ReqGetData.DeviceInformation" },
				{ @"DevReqExtGetData.Session", @"ReqGetData.Session" },
				{ @"DevReqExtGetData.User", @"ReqGetData.User" },
				{ @"DevReqExtGetData.Screen", @"ReqGetData.Screen" },
				{ @"DevReqExtGetData.Langcode", @"ReqGetData.Langcode" },
			};

		/// <summary>
		/// This table maps the device reply (left) to the SDK reply (right). Fields not listed here
		/// are not carried into the reply.
		/// </summary>
		static string[,] conversionMessage = 
			{
				{ @"DevResExtGetData.Result", @"ResGetData.Result" },
				{ @"DevResExtGetData.Type", @"ResGetData.Type" },
				{ @"DevResExtGetData.OptionalMessageData", @"ResGetData.OptionalMessageData" },
			};


        /// <summary>
        /// Convert the ReqGetData
        /// </summary>
        /// <param name="input">The source DevReqExtGetData</param>
        /// <returns>The converted ReqGetData</returns>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // Request direction, so CopyTo takes false.
            ReqGetData output = new ReqGetData();
            CopyValue copyMethod = new CopyValue();

            //Copy the input data into the output
            copyMethod.CopyTo(false, conversionReq, input, output);
            return output;
        }


        /// <summary>
        /// Convert the ResGetData
        /// </summary>
        /// <param name="input">The source ResGetData</param>
        /// <returns>The converted DevResExtGetData</returns>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            // Reply direction, so CopyTo takes true.
            DevResExtGetData output = new DevResExtGetData();
            CopyValue copyMethod = new CopyValue();

            //Copy the input data into the output
            #region To Message structure
            copyMethod.CopyTo(true, conversionMessage, input, output);
            #endregion

            return output;
		}
    }
}
