using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{


    /// <summary>
    /// Converts parameters from the sequence scan library usable by the Message library.
    /// </summary>
    class EventAuthenticateParameter
    {
		/// <summary>
		/// This table serves the device-to-SDK direction: left is the DevReqExtAuthenticate path
		/// and right is the ReqAuthenticate path. The strings are not compiler-checked, so a
		/// property rename on either type must be repeated here.
		/// </summary>
		static string[,] conversionReq = 
			{
				{ @"DevReqExtAuthenticate.Session", @"ReqAuthenticate.Session" },
				{ @"DevReqExtAuthenticate.ApplicationRegistration", @"ReqAuthenticate.ApplicationRegistration" },
				{ @"DevReqExtAuthenticate.DeviceInformation", @"ReqAuthenticate.DeviceInformation" },
				{ @"DevReqExtAuthenticate.User", @"ReqAuthenticate.User" },
				{ @"DevReqExtAuthenticate.LoginInfo", @"ReqAuthenticate.LoginInfo" },
				{ @"DevReqExtAuthenticate.AuthenticationType", @"ReqAuthenticate.AuthenticationType" },
			};

		/// <summary>
		/// This table serves the SDK-to-device reply: left is the DevResExtAuthenticate path and
		/// right is the ResAuthenticate path. It is kept separate from the request table because
		/// the two directions carry different fields.
		/// </summary>
		static string[,] conversionMessage = 
			{
				{ @"DevResExtAuthenticate.Result", @"ResAuthenticate.Result" },
				{ @"DevResExtAuthenticate.User", @"ResAuthenticate.User" },
				{ @"DevResExtAuthenticate.Track", @"ResAuthenticate.Track" },
				{ @"DevResExtAuthenticate.Message", @"ResAuthenticate.Message" },
				{ @"DevResExtAuthenticate.UserInformation", @"ResAuthenticate.UserInformation" },
				{ @"DevResExtAuthenticate.RequestInfo", @"ResAuthenticate.RequestInfo" },
				{ @"DevResExtAuthenticate.GUID", @"ResAuthenticate.GUID" },
			};


        /// <summary>
        /// Convert the ReqAuthenticate
        /// </summary>
        /// <param name="input">The source DevReqExtAuthenticate</param>
        /// <returns>The converted ReqAuthenticate</returns>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // Request conversions in these files pass false to CopyTo and reply or message
            // conversions pass true. Keep that flag matched to the direction when adding a
            // converter.
            ReqAuthenticate output = new ReqAuthenticate();
            CopyValue copyMethod = new CopyValue();

            //Copy the input data into the output
            copyMethod.CopyTo(false, conversionReq, input, output);
            return output;
        }


        /// <summary>
        /// Convert the ResAuthenticate
        /// </summary>
        /// <param name="input">The source ResAuthenticate</param>
        /// <returns>The converted DevResExtAuthenticate</returns>
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // The reply is built fresh for each call, so only fields listed in the table reach the
            // device message.
            DevResExtAuthenticate output = new DevResExtAuthenticate();
            CopyValue copyMethod = new CopyValue();

            //Copy the input data into the output
            #region To Message structure
            copyMethod.CopyTo(true, conversionMessage, input, output);
            #endregion

            return output;
		}
    }
}
