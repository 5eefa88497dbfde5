/*
 * Converts the SDK's ReqSetJobReceiptState into the AppReqExtSetJobReceiptState message for the
 * device. ApplicationRegistration, Session and StartKeyState are copied through CopyValue.CopyTo
 * with the true flag.
 */
using IFSDK = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS;
using MESSAGE = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// The private constructor prevents instances, so the class is used only through its static
        /// method.
        /// </summary>
        private SetJobReceiptStateParameter()
        {
        }

        public static MESSAGE.AppReqExtSetJobReceiptState ToReqMessage(IFSDK.ReqSetJobReceiptState input)
        {
            // Requestを設定する
            string[,] arrayName =
            {
                { "AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration" },
                { "AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session" },
                { "AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState" }
                };

            var output = new MESSAGE.AppReqExtSetJobReceiptState();
            // The flag is true because the message type is the output, while the left column names
            // it, as in every table here.
            new CopyValue().CopyTo(true, arrayName, input, output);
            
            return output;
        }
    }
}
