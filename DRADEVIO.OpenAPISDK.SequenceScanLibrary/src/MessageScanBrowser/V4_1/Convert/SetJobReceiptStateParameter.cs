/*
 * Converts the SDK's ReqSetJobReceiptState into the message library's AppReqExtSetJobReceiptState,
 * the request sent to the device. ToReqMessage copies ApplicationRegistration, Session and
 * StartKeyState through CopyValue.CopyTo into a new message object.
 */
using System;
using System.Collections.Generic;
using Message = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using Sequence = DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using ReqParameter = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// Private, so the class cannot be instantiated from outside and is used only through its
        /// static method.
        /// </summary>
        private SetJobReceiptStateParameter()
        {
        }

        public static ReqParameter.AppReqExtSetJobReceiptState ToReqMessage(SequenceScanLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState input)
        {
            string[,] parameterTable = {
            {"AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration"},
            {"AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session"},
            {"AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState"}
            };
            ReqParameter.AppReqExtSetJobReceiptState output = new Message.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState();
            // True because the message-library request is the output; the first column names its
            // paths.
            new CopyValue().CopyTo(true, parameterTable, input, output);
            return output;
        }
    }
}
