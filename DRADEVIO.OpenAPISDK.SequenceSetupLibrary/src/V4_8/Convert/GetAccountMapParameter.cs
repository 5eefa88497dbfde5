/*
 * Converts an account-map request from the SDK type to the message-library type, and the matching
 * response back. SpecialUserType travels in both directions: it is sent with the application
 * registration and returned alongside Result and AccountMap. Both methods delegate the copying to
 * CopyValue.CopyTo with a per-method mapping table.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    using System;
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8;
    /// <summary>
    /// GetAccountMapé
    /// </summary>
    internal class GetAccountMapParameter
    {
        /// <summary>
        /// Private so the class cannot be instantiated; both conversions are static.
        /// </summary>
        private GetAccountMapParameter()
        {
        }

        /// <summary>
        /// ReqGetAccountMapõüGetAccountMapé|ýðµÄ
        /// AppReqExtGetAccountMap
        /// </summary>
        /// <param name="input">IN:</param>
        /// <returns>Í:AppReqExtGetAccountMap</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ToReqMessage(SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap input)
        {
            MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap result = new MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();

            // Two rows: the application registration plus SpecialUserType, both with the same
            // field name on each side.
            string[,] mapping = {
                {"AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration"},
                {"AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType"}
            };

            new CopyValue().CopyTo(true, mapping, input, result);

            return result;
        }

        /// <summary>
        /// AppResExtGetAccountMapõüResGetAccountMapé|ýðµÄ
        /// GetAccountMapé|ýðµÄ
        /// </summary>
        /// <param name="input">IN:AppResExtGetAccountMap</param>
        /// <returns>Í:ResGetAccountMap</returns>
        public static SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input)
        {
            SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap result = new SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap();

            // Result and AccountMap exist only on the response side; SpecialUserType is the one
            // field shared with the request table.
            string[,] mapping = {
                {"AppResExtGetAccountMap.Result", "ResGetAccountMap.Result"},
                {"AppResExtGetAccountMap.SpecialUserType", "ResGetAccountMap.SpecialUserType"},
                {"AppResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap"}
            };

            new CopyValue().CopyTo(false, mapping, input, result);

            return result;
        }
    }
}
