/*
 * Converts a close-application request from the sequence library types into the 3.6 message
 * library request, by listing paired property paths and letting CopyValue walk them with
 * reflection.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    internal class CloseApplicationParameter
    {
        private CloseApplicationParameter()
        {
        }

        /// <summary>
        /// Column 0 is the destination path and column 1 the source; with true, CopyTo reads column
        /// 1 from input and writes column 0, and a null input throws ArgumentNullException.
        /// </summary>
        public static MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication
            ToReqMessage(IF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            // Only the registration and the session are carried over to the close request.
            string[,] tableParam = new string[,] 
			{  
                 {  "AppReqExtCloseApplication.ApplicationRegistration" , "ReqCloseApplication.ApplicationRegistration" }
				,{  "AppReqExtCloseApplication.Session" , "ReqCloseApplication.Session" }
			};

            MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication output
                = new MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();

            // Same copy mode as the other request conversions.
            new CopyValue().CopyTo(true, tableParam, input, output);

            return output;
        }   
    }
}
