/*
 * Converts the SDK's ReqSetJobReceiptState into the 3.6 message library's
 * AppReqExtSetJobReceiptState, copying registration, session and StartKeyState through
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert
{
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// The private constructor means no instance can be created; the class is used only through
        /// its static method.
        /// </summary>
        private SetJobReceiptStateParameter()
        {
        }
        public static AppReqExtSetJobReceiptState ToReqMessage(ReqSetJobReceiptState input)
        {
            // The left column names the output type, so true is passed to CopyTo below.
            string[,] corresp = 
			{ 
                { "AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration" },
                { "AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session" },
                { "AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState" }
			};

            AppReqExtSetJobReceiptState output = new AppReqExtSetJobReceiptState();
            new CopyValue().CopyTo(true, corresp, input, output);
            return output;
        }
	}
}
