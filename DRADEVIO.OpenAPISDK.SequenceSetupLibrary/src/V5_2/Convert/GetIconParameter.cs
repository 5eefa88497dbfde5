/*
 * Converts the get-icon command between SDK objects and 5.2 extension messages by passing path
 * tables to CopyValue.CopyTo, with true for the request and false for the response. The response
 * conversion also sets FileStream by direct assignment, because that member has no row in its
 * table.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using MessageSetup52IF = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    /// <summary>
    /// Icons get command parameter convert class
    /// </summary>
    internal class GetIconParameter
    {
        /// <summary>
        /// Private, so the class is never instantiated and offers only static conversions.
        /// </summary>
        private GetIconParameter()
        {
            return;
        }

        /// <summary>
        /// To request message
        /// </summary>
        /// <param name="input">request command parameter</param>
        /// <returns>request message</returns>
        public static MessageSetup52IF.AppReqExtGetIconNS.AppReqExtGetIcon ToReqMessage(SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon input)
        {
            // Four rows map the application registration, icon type, icon and grouping setting
            // into the request message.
            string[,] parameterTable = new string[,]
                {
                    {"AppReqExtGetIcon.ApplicationRegistration","ReqGetIcon.ApplicationRegistration"},
                    {"AppReqExtGetIcon.IconType","ReqGetIcon.IconType"},
                    {"AppReqExtGetIcon.Icon","ReqGetIcon.Icon"},
                    {"AppReqExtGetIcon.ApplicationGroupingSetting","ReqGetIcon.ApplicationGroupingSetting"}
                };
            MessageSetup52IF.AppReqExtGetIconNS.AppReqExtGetIcon ret = new MessageSetup52IF.AppReqExtGetIconNS.AppReqExtGetIcon();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, parameterTable, input, ret);
            return ret;
        }

        /// <summary>
        /// To response object
        /// </summary>
        /// <param name="input">response message</param>
        /// <returns>response command parameter</returns>
        public static SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon ToResSdkIF(MessageSetup52IF.AppResExtGetIconNS.AppResExtGetIcon input)
        {
            // The response table maps icon type, icon, file name, theSignedForm and the grouping
            // setting. The blank line before the closing brace adds no row.
            string[,] parameterTable = new string[,]
                {
                    {"AppResExtGetIcon.IconType","ResGetIcon.IconType"},
                    {"AppResExtGetIcon.Icon","ResGetIcon.Icon"},
                    {"AppResExtGetIcon.FileName","ResGetIcon.FileName"},
                    {"AppResExtGetIcon.theSignedForm","ResGetIcon.theSignedForm"},
                    {"AppResExtGetIcon.ApplicationGroupingSetting","ResGetIcon.ApplicationGroupingSetting"}

                };
            SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon ret = new SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, parameterTable, input, ret);
            // FileStream has no table row, so it is set here after CopyTo. Without this line
            // ret.FileStream keeps whatever the constructor gives it.
            ret.FileStream = input.FileStream;
            return ret;
        }
    }
}
