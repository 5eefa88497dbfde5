using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{


    /// <summary>
    /// Converts parameters from the sequence scan library usable by the Message library.
    /// </summary>
    class EventConfirmStartJobParameter
    {
		/// <summary>
		/// This table maps the incoming device request (left) to the SDK request (right). The
		/// strings are unchecked and must be kept in step with the property names.
		/// </summary>
		static string[,] conversionReq = 
			{
				{ @"DevReqExtConfirmStartJob.ApplicationRegistration", @"ReqConfirmStartJob.ApplicationRegistration" },
				{ @"DevReqExtConfirmStartJob.DeviceInformation", @"ReqConfirmStartJob.DeviceInformation" },
				{ @"DevReqExtConfirmStartJob.User", @"ReqConfirmStartJob.User" },
				{ @"DevReqExtConfirmStartJob.Session", @"ReqConfirmStartJob.Session" },
				{ @"DevReqExtConfirmStartJob.Preview", @"ReqConfirmStartJob.Preview" },
			};

		/// <summary>
		/// This table maps the device reply (left) to the SDK reply (right). Only Result and
		/// DisplayError are copied.
		/// </summary>
		static string[,] conversionMessage = 
			{
				{ @"DevResExtConfirmStartJob.Result", @"ResConfirmStartJob.Result" },
				{ @"DevResExtConfirmStartJob.DisplayError", @"ResConfirmStartJob.DisplayError" }
			};


        /// <summary>
        /// Convert the ReqConfirmStartJob
        /// </summary>
        /// <param name="input">The source DevReqExtConfirmStartJob</param>
        /// <returns>The converted ReqConfirmStartJob</returns>
        public static ReqConfirmStartJob ToReqSdkIF(DevReqExtConfirmStartJob input)
        {
            // Request direction, so CopyTo takes false.
            ReqConfirmStartJob output = new ReqConfirmStartJob();
            CopyValue copyMethod = new CopyValue();

            //Copy the input data into the output
            copyMethod.CopyTo(false, conversionReq, input, output);
            return output;
        }


        /// <summary>
        /// Convert the ResConfirmStartJob
        /// </summary>
        /// <param name="input">The source ResConfirmStartJob</param>
        /// <returns>The converted DevResExtConfirmStartJob</returns>
        public static DevResExtConfirmStartJob ToResMessage(ResConfirmStartJob input)
        {
            // Reply direction, so CopyTo takes true.
            DevResExtConfirmStartJob output = new DevResExtConfirmStartJob();
            CopyValue copyMethod = new CopyValue();

            //Copy the input data into the output
            #region To Message structure
            copyMethod.CopyTo(true, conversionMessage, input, output);
            #endregion

            return output;
		}
    }
}
