using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// CloseApplication parameter class between SDK and Embedded
    /// </summary>
    internal class CloseApplicationParameter
    {
        /// <summary>
        /// Instantiation not allowed
        /// </summary>
        private CloseApplicationParameter() { }

        /// <summary>
        /// Convert instance to AppReqExtCloseApplication from ReqCloseApplication
        /// </summary>
        /// <param name="input">ReqCloseApplication instance</param>
        /// <returns>AppReqExtCloseApplication instance</returns>
        public static AppReqExtCloseApplication ToReqMessage(IF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            // Only the registration and the session are carried over to the close request; any
            // other member of the source is not copied.
            string[,] table = new string[,]{
                { "AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration" },
                { "AppReqExtCloseApplication.Session", "ReqCloseApplication.Session" }
            };
            // The output always starts as a new empty instance, so members with no row in the
            // table keep their default values.
            AppReqExtCloseApplication output = new AppReqExtCloseApplication();
            new CopyValue().CopyTo(true, table, input, output);
            return output;
        }
    }
}
