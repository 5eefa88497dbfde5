/*
 * Builds an AppReqExtCloseApplication message from a ReqCloseApplication request, in the same way
 * as the change-screen conversion, but its table lists only the ApplicationRegistration and
 * Session paths.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    using System;
    using System.Collections.Generic;
    using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseApplicationNS;

    internal class CloseApplicationParameter
    {
        private CloseApplicationParameter() { }

        public static AppReqExtCloseApplication ToReqMessage(ReqCloseApplication input)
        {
            // The first column names the output member and the second the input member; CopyTo
            // receives true here, as in the other request conversions.
            string[,] NAMESPACE_TABLE = new string[,]
			{
				{"AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration"},
				{"AppReqExtCloseApplication.Session", "ReqCloseApplication.Session"}
            };

            AppReqExtCloseApplication output = new AppReqExtCloseApplication();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, NAMESPACE_TABLE, input, output);

            return output;
        }
    }
}
