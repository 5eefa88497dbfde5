/*
 * Converts the get-account-map exchange in both directions between SDK types and
 * MessageSetup5_2Library messages. ToReqMessage copies ApplicationRegistration and SpecialUserType
 * into a new request message. ToResSdkIF copies Result, SpecialUserType and AccountMap from the
 * response into a new SDK object. Both hand the copy to CopyValue.CopyTo, driven by a two-column
 * path table.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class GetAccountMapParameter
    {
        private GetAccountMapParameter() { }

        /// <summary>
        /// Reqメッセージへ変換
        /// </summary>
        /// <param name="input">SDKIF</param>
        /// <returns>Reqメッセージ</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap 
            ToReqMessage(SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap input)
        {
            // SpecialUserType is listed both in this request table and in the response table
            // below.
            string[,] ParameterTable =
            {
                { "AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration" },
                { "AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType" },
            };

            MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap outMessage =
                new MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, outMessage);
            return outMessage;
        }

        /// <summary>
        /// SDKIFへ変換
        /// </summary>
        /// <param name="input">Resメッセージ</param>
        /// <returns>SDKIF</returns>
        public static SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap
            ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input)
        {
            // Result is listed only on the response side; the request table has no row for it.
            string[,] ParameterTable =
            {
                { "AppResExtGetAccountMap.Result", "ResGetAccountMap.Result" },
                { "AppResExtGetAccountMap.SpecialUserType", "ResGetAccountMap.SpecialUserType" },
                { "AppResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap" },
            };

            SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap sdkOutIF =
                new SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap();
            CopyValue copyValue = new CopyValue();
            // false selects the message-to-SDK side, as in every ToResSdkIF in these converters.
            copyValue.CopyTo(false, ParameterTable, input, sdkOutIF);

            return sdkOutIF;
        }
    }
}
