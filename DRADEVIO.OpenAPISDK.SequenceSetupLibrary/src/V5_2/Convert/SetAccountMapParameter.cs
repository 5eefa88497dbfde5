/*
 * Builds the 5.2 account map request from the SDK request. A three-row table for the application
 * registration, special user type and account map is handed to CopyValue.CopyTo with true, filling
 * a freshly created message.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using MessageSetup52IF = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    /// <summary>
    /// Account map setting command parameter convert class
    /// </summary>
    internal class SetAccountMapParameter
    {
        /// <summary>
        /// Private constructor, so the class exposes only its static conversion.
        /// </summary>
        private SetAccountMapParameter()
        {
            return;
        }

        /// <summary>
        /// To request message
        /// </summary>
        /// <param name="input">request command parameter</param>
        /// <returns>request message</returns>
        public static MessageSetup52IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap ToReqMessage(SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap input)
        {
            // Three rows map the registration, SpecialUserType and the AccountMap itself. A member
            // without a row here is not copied.
            string[,] parameterTable = new string[,]
                {
                    {"AppReqExtSetAccountMap.ApplicationRegistration","ReqSetAccountMap.ApplicationRegistration"},
                    {"AppReqExtSetAccountMap.SpecialUserType","ReqSetAccountMap.SpecialUserType"},
                    {"AppReqExtSetAccountMap.AccountMap","ReqSetAccountMap.AccountMap"}
                };
            MessageSetup52IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap ret = new MessageSetup52IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap();
            CopyValue copy = new CopyValue();
            // true makes the new message the copy target.
            copy.CopyTo(true, parameterTable, input, ret);
            return ret;
        }
    }
}
