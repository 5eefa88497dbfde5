/*
 * Converts the SDK's ReqSetJobReceiptState into the device-side AppReqExtSetJobReceiptState
 * request. It builds a three-row path table and fills a new output through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// The private constructor blocks instances, so only the static conversion is reachable.
        /// </summary>
        private SetJobReceiptStateParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState
            ToReqMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState input)
        {
            // The output AppReqExtSetJobReceiptState paths are on the left, hence true below.
            // StartKeyState is the member specific to this request.
            string[,] assignToSelf = new string[,] {
                {"AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration"},
                {"AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session"},
                {"AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState"},
            };

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState();
            CopyValue objCopyValue = new CopyValue();
            objCopyValue.CopyTo(true, assignToSelf, input, output);

            return output;
        }
    }
}
