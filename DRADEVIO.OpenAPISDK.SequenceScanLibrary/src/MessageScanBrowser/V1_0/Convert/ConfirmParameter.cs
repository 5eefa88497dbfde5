using SDKMessageIn = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS;
using SDKSequenceOut = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;

using SDKMessageOut = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtConfirmNS;
using SDKSequenceIn = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    /// <summary>
    /// This class is used to convert the ReqConfirm and ResConfirm object to AppReqExtConfirm, AppResExtConfirm.
    /// </summary>
    internal class ConfirmParameter
    {
        public ConfirmParameter() { }

        /// <summary>
        /// This function is used to convert the ReqConfirm object to AppReqExtConfirm.
        /// </summary>
        ///  <param name="input">The ReqConfirm object</param>
        /// <returns>AppReqExtConfirm object</returns>
        public static SDKMessageIn.AppReqExtConfirm ToReqMessage(SDKSequenceIn.ReqConfirm input)
        {
            // The Item row names ReqConfirmNS.Item instead of ReqConfirm.Item like the other rows,
            // so the way CopyValue resolves that key decides whether items are copied.
            string[,] list = new string[,] {
                {"AppReqExtConfirm.Session","ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item","ReqConfirmNS.Item"}
            };

            SDKMessageIn.AppReqExtConfirm output = new SDKMessageIn.AppReqExtConfirm();

            CopyValue nCopy = new CopyValue();
            nCopy.CopyTo(true, list, input, output);

            return output;
        }

        /// <summary>
        /// This function is used to convert the AppResExtConfirm object to ResConfirm object.
        /// </summary>
        /// <param name="input">The AppResExtConfirm object</param>
        /// <returns>ResConfirm object</returns>
        public static SDKSequenceOut.ResConfirm ToResSdkIF(SDKMessageOut.AppResExtConfirm input)
        {
            // The response direction copies Result and Item back from the device message.
            string[,] list = new string[,] {
                {"AppResExtConfirm.Result","ResConfirm.Result"},
                {"AppResExtConfirm.Item","ResConfirm.Item"}
            };

            SDKSequenceOut.ResConfirm output = new SDKSequenceOut.ResConfirm();
            
            CopyValue nCopy = new CopyValue();
            // False selects the sequence-bound direction, the reverse of the true used by
            // ToReqMessage.
            nCopy.CopyTo(false, list, input, output);

            return output;
        }
    }
}
