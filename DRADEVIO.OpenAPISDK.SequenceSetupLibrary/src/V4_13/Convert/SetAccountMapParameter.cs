/*
 * Builds the MessageSetup5_2Library set-account-map request from the SDK request, copying
 * ApplicationRegistration, SpecialUserType and AccountMap through a CopyValue path table.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{

    class SetAccountMapParameter
    {

        /// <summary>
        /// No instances; the method is static.
        /// </summary>
        private SetAccountMapParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap ToReqMessage(
                                SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap input)
        {

            // Each row pairs a message path with the SDK path for the same field. To send another
            // field, add a row here.
            string[,] paramTable = new string[,] {
                { "AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration" },
                { "AppReqExtSetAccountMap.SpecialUserType","ReqSetAccountMap.SpecialUserType" },
                { "AppReqExtSetAccountMap.AccountMap","ReqSetAccountMap.AccountMap" },
            };

            MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap reqMessage = new MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap();

            new CopyValue().CopyTo(true, paramTable, input, reqMessage);

            return reqMessage;
        }
    }

}
