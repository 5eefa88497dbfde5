/*
 * Builds a new device message for an account map request. It runs a three-row field table through
 * one CopyValue call and returns the result; nothing is kept between calls.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// Converts an account map request, including its special user type, into this protocol
    /// version's device message.
    /// </summary>
    class SetAccountMapParameter
    {
        /// <summary>
        /// The constructor is private, so the class is used through its static ToReqMessage.
        /// </summary>
        private SetAccountMapParameter()
        {
        }

        public static AppReqExtSetAccountMap ToReqMessage(ReqSetAccountMap input)
        {
            // The special user type has its own row, so it is copied by the same table rule as the
            // registration and the account map.
            string[,] ParameterTable = {
                { "AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration" },
                { "AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType" },
                { "AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap" }};

            AppReqExtSetAccountMap Output = new AppReqExtSetAccountMap();

            new CopyValue().CopyTo(true, ParameterTable, input, Output);

            return Output;
        }
    }
}
