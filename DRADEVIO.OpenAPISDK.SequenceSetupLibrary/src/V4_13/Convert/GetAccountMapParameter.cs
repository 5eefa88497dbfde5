using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{
    // ADD-MSG  2017.01 Start
    /// <summary>
    /// Conversion class of GetAccountMapParameter
    /// </summary>
    internal class GetAccountMapParameter
    {
        /// <summary>　Private constructor to stop instantiation.</summary>
        private GetAccountMapParameter() { }

        /// <summary>
        /// Convert external IF ReqGetAccountMap to internal IF AppReqExtGetAccountMap
        /// </summary>
        /// <param name="input">ReqGetAccountMap</param>
        /// <returns>AppReqExtGetAccountMap</returns>
        public static AppReqExtGetAccountMap ToReqMessage(ReqGetAccountMap input)
        {

            // variables required for conversion
            string[,] parameters = {
                {"AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration"},
                {"AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType"}
            };

            // The special user type is sent along with the registration, so the device can select
            // which account map to return.
            AppReqExtGetAccountMap result = new AppReqExtGetAccountMap();

            // convert parameters
            CopyValue copyVal = new CopyValue();
            // True selects the request direction.
            copyVal.CopyTo(true, parameters, input, result);

            return result;
        }

        /// <summary>
        /// Convert internal IF AppResExtGetAccountMap to external IF ResGetAccountMap
        /// </summary>
        /// <param name="input">AppResExtGetAccountMap</param>
        /// <returns>ResGetAccountMap</returns>
        public static ResGetAccountMap ToResSdkIF(AppResExtGetAccountMap input)
        {

            // variables required for conversion
            string[,] parameters = {
                {"AppResExtGetAccountMap.Result", "ResGetAccountMap.Result"},
                {"AppResExtGetAccountMap.SpecialUserType", "ResGetAccountMap.SpecialUserType"},
                {"AppResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap"}
            };

            // The reply echoes the special user type next to the map, so the caller can tell which
            // kind of map it received.
            ResGetAccountMap result = new ResGetAccountMap();

            // convert parameters
            CopyValue copyVal = new CopyValue();
            // False selects the reply direction. The result, user type and map are copied by name.
            copyVal.CopyTo(false, parameters, input, result);

            return result;
        }
    }
    // ADD-MSG  2017.01 End
}
