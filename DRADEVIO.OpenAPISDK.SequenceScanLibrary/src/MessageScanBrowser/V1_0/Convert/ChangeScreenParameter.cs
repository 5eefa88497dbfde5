/*
 * Turns a sequence-side change-screen request into a new message-side request. It builds a name
 * table and passes it to CopyValue, which does the member copying. Each row pairs a member of the
 * message type (first column) with the member of the sequence type that feeds it. The same table
 * shape appears in the sibling converters: request conversions pass true, and the response
 * conversion passes false.
 */
using SDKMessageIn = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS;
using SDKMessageOut = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS;
using SDKSequenceIn = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;
using SDKSequenceOut = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// The private constructor means the class is used only through its static ToReqMessage.
        /// </summary>
        private ChangeScreenParameter() { }

        public static SDKMessageIn.AppReqExtChangeScreen ToReqMessage(SDKSequenceIn.ReqChangeScreen input)
        {
            string[,] list = new string[,] {
                {"AppReqExtChangeScreen.ApplicationRegistration","ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Screen","ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.Session","ReqChangeScreen.Session"},
                {"AppReqExtChangeScreen.ScanSetting","ReqChangeScreen.ScanSetting"},
                {"AppReqExtChangeScreen.URL","ReqChangeScreen.URL"},
                {"AppReqExtChangeScreen.OptionalMessageInfo","ReqChangeScreen.OptionalMessageInfo"}
            };

            SDKMessageIn.AppReqExtChangeScreen output = new SDKMessageIn.AppReqExtChangeScreen();

            CopyValue nCopy = new CopyValue();
            nCopy.CopyTo(true, list, input, output);

            return output;
        }
    }
}
