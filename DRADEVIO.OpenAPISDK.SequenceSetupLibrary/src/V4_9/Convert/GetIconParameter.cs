/*
 * Converts a get-icon request from the SDK type into the message-library type, and the reply back
 * into the SDK type. Both go through a name table and CopyValue.CopyTo, with true for the request
 * and false for the reply. The reply's FileStream is then assigned directly from input.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    internal class GetIconParameter
    {
        /// <summary>
        /// Private, so only the static conversions are used.
        /// </summary>
        private GetIconParameter()
        {
        }

        /// <summary>
        /// Convert for Request
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon ToReqMessage(SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon input)
        {
            // The four request rows pair members of identical names; the trailing comma adds no
            // fifth row.
            string[,] interMemberNames = {
                { "AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration" },
                { "AppReqExtGetIcon.IconType", "ReqGetIcon.IconType" },
                { "AppReqExtGetIcon.Icon", "ReqGetIcon.Icon" },
                { "AppReqExtGetIcon.ApplicationGroupingSetting", "ReqGetIcon.ApplicationGroupingSetting" },
            };

            MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon ret = new MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon();

            CopyValue copy = new CopyValue();
            copy.CopyTo(true, interMemberNames, input, ret);

            return ret;
        }

        /// <summary>
        /// Convert for Response
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetIconNS.AppResExtGetIcon input)
        {
            // IconType, Icon and ApplicationGroupingSetting are mapped both out and back, while
            // FileName and theSignedForm are reply-only; FileStream is not in the table.
            string[,] interMemberNames = {
                { "AppResExtGetIcon.IconType", "ResGetIcon.IconType" },
                { "AppResExtGetIcon.Icon", "ResGetIcon.Icon" },
                { "AppResExtGetIcon.FileName", "ResGetIcon.FileName" },
                { "AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm" },
                { "AppResExtGetIcon.ApplicationGroupingSetting", "ResGetIcon.ApplicationGroupingSetting" },
            };

            SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon ret = new SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();

            CopyValue copy = new CopyValue();

            copy.CopyTo(false, interMemberNames, input, ret);
            // Set outside CopyTo by plain assignment; a null input makes this line throw
            // NullReferenceException unless CopyTo already threw.
            ret.FileStream = input.FileStream;

            return ret;
        }
    }
}
