/*
 * Builds the outgoing close-application message from an SDK close-application request. A two-row
 * table of member paths is handed to CopyValue.CopyTo, which fills a newly created message.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
    /// <summary>
    /// CloseApplicationParameter
    /// </summary>
    internal class CloseApplicationParameter
    {
        /// <summary>
        /// Private so that no instances exist; callers use the static ToReqMessage only.
        /// </summary>
        private CloseApplicationParameter()
        {
        }

        /// <summary>
        /// SQLibraryInterface to MessageSQLibraryInterface
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>data</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(IF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            // Only ApplicationRegistration and Session are paired. The left column names the
            // message being built and the right column names the SDK request.
            string[,] keyPairs = new string[,]{
                             {"AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration"}
                             ,{"AppReqExtCloseApplication.Session", "ReqCloseApplication.Session"}
                            };


            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();
            // The flag is true, as in the other request-direction conversions, where the table's
            // left column names the target object.
            new CopyValue().CopyTo(true, keyPairs, input, output);

            return output;
        }
    }
}
