using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{
    /// <summary>
    /// Converts parameters from the sequence scan library usable by the Message library.
    /// </summary>
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// Conversion matrix for the output.
        /// </summary>
        static string[,] conversionMessage = 
			{
				{ @"AppReqExtSetJobReceiptState.ApplicationRegistration", @"ReqSetJobReceiptState.ApplicationRegistration" },
				{ @"AppReqExtSetJobReceiptState.Session", @"ReqSetJobReceiptState.Session" },
				{ @"AppReqExtSetJobReceiptState.StartKeyState", @"ReqSetJobReceiptState.StartKeyState" }
			};


        /// <summary>
        /// private constructor
        /// </summary>
        private SetJobReceiptStateParameter()
        {
        }


        /// <summary>
        /// Convert the ReqSetJobReceiptState
        /// </summary>
        /// <param name="input">The source ReqSetJobReceiptState</param>
        /// <returns>The converted AppReqExtSetJobReceiptState</returns>
        public static AppReqExtSetJobReceiptState ToReqMessage(ReqSetJobReceiptState input)
        {
            // This converter runs from the SDK toward the device message, so CopyTo takes true, as
            // in the other message-bound converters.
            AppReqExtSetJobReceiptState output = new AppReqExtSetJobReceiptState();
            CopyValue copyMethod = new CopyValue();

            //Copy the input data into the output
            copyMethod.CopyTo(true, conversionMessage, input, output);
            // Only the three fields listed in the table are filled in.
            return output;
        }
    }
}
