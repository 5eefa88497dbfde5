/*
 * Builds the 5.2 set-icon request from the SDK request. CopyValue.CopyTo copies seven members
 * through the path table, and FileStream is then assigned directly because it has no row.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using MessageSetup52IF = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    /// <summary>
    /// Icons set command parameter convert class
    /// </summary>
    internal class SetIconParameter
    {
        private SetIconParameter()
        {
            return;
        }

        /// <summary>
        /// To request message
        /// </summary>
        /// <param name="input">request command parameter</param>
        /// <returns>request message</returns>
        public static MessageSetup52IF.AppReqExtSetIconNS.AppReqExtSetIcon ToReqMessage(SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon input)
        {
            // Seven rows cover the registration, icon type, the application logo, common and group
            // icons, the file name and theSignedForm.
            string[,] parameterTable = new string[,]
                {
                    {"AppReqExtSetIcon.ApplicationRegistration","ReqSetIcon.ApplicationRegistration"},
                    {"AppReqExtSetIcon.IconType","ReqSetIcon.IconType"},
                    {"AppReqExtSetIcon.ApplicationLogoIcon","ReqSetIcon.ApplicationLogoIcon"},
                    {"AppReqExtSetIcon.CommonIcon","ReqSetIcon.CommonIcon"},
                    {"AppReqExtSetIcon.FileName","ReqSetIcon.FileName"},
                    {"AppReqExtSetIcon.theSignedForm","ReqSetIcon.theSignedForm"},
                    {"AppReqExtSetIcon.GroupIcon","ReqSetIcon.GroupIcon"}
                };
            MessageSetup52IF.AppReqExtSetIconNS.AppReqExtSetIcon ret = new MessageSetup52IF.AppReqExtSetIconNS.AppReqExtSetIcon();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, parameterTable, input, ret);
            // Without this line the message's FileStream keeps its constructor value, since the
            // table has no row for it.
            ret.FileStream = input.FileStream;
            return ret;
        }

    }
}
