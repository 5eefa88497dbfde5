/*
 * Turns a sequence-side close-application request into a new message-side request. It uses a
 * two-row name table for the registration and session members, handed to CopyValue with the same
 * true flag the other request conversions pass.
 */
using SDKMessageIn = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS;
using SDKMessageOut = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS;
using SDKSequenceIn = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseApplicationNS;
using SDKSequenceOut = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResCloseApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    internal class CloseApplicationParameter
    {
        /// <summary>
        /// The private constructor means the class is used only through its static ToReqMessage.
        /// </summary>
        private CloseApplicationParameter() { }

        public static SDKMessageIn.AppReqExtCloseApplication ToReqMessage(SDKSequenceIn.ReqCloseApplication input)
        {
            string[,] list = new string[,] {
                {"AppReqExtCloseApplication.ApplicationRegistration","ReqCloseApplication.ApplicationRegistration"},
                {"AppReqExtCloseApplication.Session","ReqCloseApplication.Session"}
            };

            SDKMessageIn.AppReqExtCloseApplication output = new SDKMessageIn.AppReqExtCloseApplication();

            CopyValue nCopy = new CopyValue();
            nCopy.CopyTo(true, list, input, output);

            return output;
        }
    }
}
