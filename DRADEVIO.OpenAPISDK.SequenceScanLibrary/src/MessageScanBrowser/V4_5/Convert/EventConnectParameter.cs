using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{


    /// <summary>
    /// Converts parameters from the sequence scan library usable by the Message library.
    /// </summary>
    class EventConnectParameter
    {
		/// <summary>
		/// This table maps the device connect request (left) to the SDK request (right). The paths
		/// are plain strings that must follow any property rename.
		/// </summary>
		static string[,] conversionReq = 
			{
				{ @"DevReqExtConnect.ApplicationRegistration", @"ReqConnect.ApplicationRegistration" },
				{ @"DevReqExtConnect.DeviceInformation", @"ReqConnect.DeviceInformation" },
				{ @"DevReqExtConnect.Langcode", @"ReqConnect.Langcode" },
			};

		/// <summary>
		/// The reply carries Session back to the device, so dropping this row would leave Session
		/// out of the reply.
		/// </summary>
		static string[,] conversionMessage = 
			{
				{ @"DevResExtConnect.Result", @"ResConnect.Result" },
				{ @"DevResExtConnect.Session", @"ResConnect.Session" },
			};


        /// <summary>
        /// Convert the ReqConnect
        /// </summary>
        /// <param name="input">The source DevReqExtConnect</param>
        /// <returns>The converted ReqConnect</returns>
        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            // Request direction, so CopyTo takes false.
            ReqConnect output = new ReqConnect();
            CopyValue copyMethod = new CopyValue();

            //Copy the input data into the output
            copyMethod.CopyTo(false, conversionReq, input, output);
            return output;
        }


        /// <summary>
        /// Convert the ResConnect
        /// </summary>
        /// <param name="input">The source ResConnect</param>
        /// <returns>The converted DevResExtConnect</returns>
        public static DevResExtConnect ToResMessage(ResConnect input)
        {
            // Reply direction, so CopyTo takes true.
            DevResExtConnect output = new DevResExtConnect();
            CopyValue copyMethod = new CopyValue();

            //Copy the input data into the output
            #region To Message structure
            copyMethod.CopyTo(true, conversionMessage, input, output);
            #endregion

            return output;
		}
    }
}
