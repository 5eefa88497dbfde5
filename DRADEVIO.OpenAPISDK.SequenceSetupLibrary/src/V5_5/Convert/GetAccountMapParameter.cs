using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// Static-only converter for the account-map request and reply.
    /// </summary>
    class GetAccountMapParameter
    {
        /// <summary>
        /// GetAccountMapParameter
        /// </summary>
        private GetAccountMapParameter() { }

        /// <summary>
        /// static method of int-message create function
        //  Converts OpenAPISDK SequenceSetup Library inherited class
        //  to OpenAPISDK Message Setup 5.5 library inherited class.
        /// </summary>
        /// <param name="input">input value </param>
        /// <returns>converted value</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.
        AppReqExtGetAccountMap ToReqMessage(
            SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap input)
        {
            // The special user type is sent along with the registration.
            string[,] conv = new string[,]
            {
                {"AppReqExtGetAccountMap.ApplicationRegistration", 
                 "ReqGetAccountMap.ApplicationRegistration"},
                {"AppReqExtGetAccountMap.SpecialUserType", 
                 "ReqGetAccountMap.SpecialUserType"}
                   };

            MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.
            AppReqExtGetAccountMap result =
                 new MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.
                     AppReqExtGetAccountMap();
            CopyValue copyVal = new CopyValue();
            copyVal.CopyTo(true, conv, input, result);
            return result;
        }

        /// <summary>
        /// convert method of sdk-ret create function
        //  Converts OpenAPISDK Message Setup 5.5 Library inherited class
        //  to OpenAPISDK SequenceSetup Library inherited class.
        /// </summary>
        /// <param name="input">input value </param>
        /// <returns>converted value</returns>
        public static SequenceSetupLibrary.IF.ResGetAccountMapNS.
        ResGetAccountMap ToResSdkIF(
            MessageSetup5_2Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input)
        {
            // The special user type is copied back in the reply as well as in the request.
            string[,] conv = new string[,] 
            {
                {"AppResExtGetAccountMap.Result", 
                 "ResGetAccountMap.Result"},
                {"AppResExtGetAccountMap.SpecialUserType", 
                 "ResGetAccountMap.SpecialUserType"},
                {"AppResExtGetAccountMap.AccountMap", 
                 "ResGetAccountMap.AccountMap"},
            };

            SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap result =
                 new SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap();

            CopyValue copyVal = new CopyValue();
            // Passing false copies from the reply into the SDK object.
            copyVal.CopyTo(false, conv, input, result);
            return result;
        }
    }
}
