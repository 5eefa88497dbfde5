/*
 * Converts the account-map exchange. The request carries the application registration and a
 * special user type to the message. The response brings back the result, the special user type and
 * the account map. Both methods follow the same pattern: a selector table, an empty target, a new
 * CopyValue, and one CopyTo call.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    using System;

    using AppReqExtGetAccountMap = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap;
    using AppResExtGetAccountMap = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap;
    using ReqGetAccountMap = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap;
    using ResGetAccountMap = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap;

    /// <summary>
    /// Parameter conversion class
    /// </summary>
    internal class GetAccountMapParameter
    {
        #region [Constructor/Destructor]

        /// <summary>
        /// Private constructor
        /// </summary>
        private GetAccountMapParameter()
        {
        }

        #endregion [Constructor/Destructor]

        #region [Request conversion function for Message from SDK I/F]

        /// <summary>
        /// Conversion function for account map acquisition request Message message.
        /// </summary>
        /// <param name="input">Input parameter ReqGetAccountMap</param>
        /// <returns>AppReqExtGetAccountMap</returns>
        public static AppReqExtGetAccountMap ToReqMessage(ReqGetAccountMap input)
        {
            // Two rows are listed: ApplicationRegistration and SpecialUserType. Any other SDK
            // request property is not named to CopyTo.
            string[,] selector =
            {
                {"AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration"},
                {"AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType"}
            };

            AppReqExtGetAccountMap output = new AppReqExtGetAccountMap();
            CopyValue copyValue = new CopyValue();
            // Passes true for the request direction.
            copyValue.CopyTo(true, selector, input, output);
            return output;
        }

        #endregion [Request conversion function for Message from SDK I/F]

        #region [Response conversion function to SDK I/F from Message]

        /// <summary>
        /// Converion function to SDK API parameter from account map acquisition response Message.
        /// </summary>
        /// <param name="input">Input parameter AppResExtGetAccountMap</param>
        /// <returns>ResGetAccountMap</returns>
        public static ResGetAccountMap ToResSdkIF(AppResExtGetAccountMap input)
        {
            // Three rows are listed: Result, SpecialUserType and AccountMap. SpecialUserType
            // appears in both the request and the response tables.
            string[,] selector =
            {
                {"AppResExtGetAccountMap.Result", "ResGetAccountMap.Result"},
                {"AppResExtGetAccountMap.SpecialUserType", "ResGetAccountMap.SpecialUserType"},
                {"AppResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap"}
            };

            ResGetAccountMap output = new ResGetAccountMap();
            CopyValue copyValue = new CopyValue();
            // Passes false for the response direction and returns the new ResGetAccountMap.
            copyValue.CopyTo(false, selector, input, output);
            return output;
        }

        #endregion [Response conversion function to SDK I/F from Message]
    }
}
