/*
 * Converts a get-account-map request from the SDK type into the message-library type, and the
 * reply back into the SDK type. Each direction builds its own name table and CopyValue, creates an
 * empty target and calls CopyTo, with true for the request and false for the reply.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    internal class GetAccountMapParameter
    {
        /// <summary>
        /// Private, so the class only holds static conversions.
        /// </summary>
        private GetAccountMapParameter()
        {

        }

        /// <summary>
        /// Convert for Request
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ToReqMessage(SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap input)
        {
            // ApplicationRegistration and SpecialUserType go out with the request.
            string[,] interMemberNames = {
                { "AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration" },
                { "AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType" },
               };

            MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ret = new MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();

            CopyValue copy = new CopyValue();
            copy.CopyTo(true, interMemberNames, input, ret);

            return ret;
        }

        /// <summary>
        /// Convert for Response
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input)
        {
            // SpecialUserType appears in both tables, so it is mapped out on the request and back
            // on the reply; Result and AccountMap are reply-only.
            string[,] interMemberNames = {
                { "AppResExtGetAccountMap.Result", "ResGetAccountMap.Result" },
                { "AppResExtGetAccountMap.SpecialUserType", "ResGetAccountMap.SpecialUserType" },
                { "AppResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap" }
            };

            SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap ret = new SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap();

            CopyValue copy = new CopyValue();

            // False is the flag every reply conversion here passes, while the column order stays
            // message-library first.
            copy.CopyTo(false, interMemberNames, input, ret);

            return ret;
        }
    }
}
