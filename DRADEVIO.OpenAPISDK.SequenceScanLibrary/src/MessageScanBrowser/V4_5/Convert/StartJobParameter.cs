using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{
    /// <summary>
    /// Converts parameters from the sequence scan library usable by the Message library.
    /// </summary>
    class StartJobParameter
    {
        /// <summary>
        /// Conversion matrix for the output.
        /// </summary>
        static string[,] conversionMessage = 
			{
				{ @"AppReqExtStartJob.ApplicationRegistration", @"ReqStartJob.ApplicationRegistration" },
				{ @"AppReqExtStartJob.Session", @"ReqStartJob.Session" },
				{ @"AppReqExtStartJob.User", @"ReqStartJob.User" },
				{ @"AppReqExtStartJob.StartJobType", @"ReqStartJob.StartJobType" },
				{ @"AppReqExtStartJob.Preview", @"ReqStartJob.Preview" },
                { @"AppReqExtStartJob.ScanSetting", @"ReqStartJob.ScanSetting" },
                { @"AppReqExtStartJob.ControlFileSetting", @"ReqStartJob.ControlFileSetting" },
                { @"AppReqExtStartJob.ImageTransferProtocolSetting", @"ReqStartJob.ImageTransferProtocolSetting" },
				{ @"AppReqExtStartJob.BoxSetting", @"ReqStartJob.BoxSetting" }
			};


        /// <summary>
        /// private constructor
        /// </summary>
        private StartJobParameter()
        {
        }


        /// <summary>
        /// Convert the ReqStartJob
        /// </summary>
        /// <param name="input">The source ReqStartJob</param>
        /// <returns>The converted AppReqExtStartJob</returns>
        public static AppReqExtStartJob ToReqMessage(ReqStartJob input)
        {
            // This converter runs from the SDK toward the device message, so CopyTo takes true.
            AppReqExtStartJob output = new AppReqExtStartJob();
            CopyValue copyMethod = new CopyValue();

            //Copy the input data into the output
            copyMethod.CopyTo(true, conversionMessage, input, output);
            // Only the settings listed in the table reach the device request, so a new ReqStartJob
            // field needs a matching row there.
            return output;
        }
    }
}
