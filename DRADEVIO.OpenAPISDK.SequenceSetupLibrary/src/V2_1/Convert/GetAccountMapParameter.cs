/*
 * Translates the SDK get-account-map request into the device message, and the device's reply back
 * into the SDK reply, each by handing a per-call table of field-path pairs to CopyValue.CopyTo.
 * The request side passes true and the reply side passes false. Each call builds its own target
 * object and its own CopyValue, so the two static methods share no state and may be called in any
 * order.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    using System;

    /// <summary>
    /// Converts get-account-map requests and replies.
    /// </summary>
    class GetAccountMapParameter
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated, so callers use the two
        /// static methods directly.
        /// </summary>
        private GetAccountMapParameter() { }

        /// <summary>
        /// reqGetAccountMap → appReqGetAccountMap
        /// </summary>
        /// <param name="input">reqGetAccountMap</param>
        /// <returns>appReqGetAccountMap</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap input)
        {
            // The request names the application and the special user type whose map is wanted.
            string[,] ParameterTable = new string[,]{
                            {"AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration"},
                            {"AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType"},
                        };

            // The target is created before the copy so that CopyTo has an object to fill, and each
            // call returns a new message rather than the input.
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ret;
            ret = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();

            var CopyValue = new CopyValue();
            // Each table row puts the message-side path first and the SDK-side path second, the
            // same order the reply table below uses.
            CopyValue.CopyTo(true, ParameterTable, input, ret);

            return ret;
        }

        /// <summary>
        /// appResGetAccountMap → resGetAccountMap
        /// </summary>
        /// <param name="input">appResGetAccountMap</param>
        /// <returns>resGetAccountMap</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input)
        {
            // The reply echoes the special user type alongside the result and the map itself.
            string[,] ParameterTable = new string[,]{
                        {"AppResExtGetAccountMap.Result", "ResGetAccountMap.Result"},
                        {"AppResExtGetAccountMap.SpecialUserType", "ResGetAccountMap.SpecialUserType"},
                        {"AppResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap"},
                    };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap ret;
            ret = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap();

            var CopyValue = new CopyValue();
            // Passing false reverses the direction, so values flow from the message into the SDK
            // reply.
            CopyValue.CopyTo(false, ParameterTable, input, ret);

            return ret;
        }
    }
}
