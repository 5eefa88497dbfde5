/*
 * Converts the get-account-map exchange in both directions. ToReqMessage copies
 * ApplicationRegistration and SpecialUserType from the SDK request into a new MessageSetup5_2
 * request. ToResSdkIF copies Result, SpecialUserType and AccountMap from the reply into a new SDK
 * result. Both go through CopyValue.CopyTo with a two-column name table, passing true on the
 * request side and false on the reply side.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    class GetAccountMapParameter
    {
        private GetAccountMapParameter()
        {
            // コンストラクタ
        }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap input)
        {

            // The message-side path comes first and the SDK-side path second; SpecialUserType
            // appears both in this table and in the reply table.
            string[,] AppReqExtGetAccountMap_ReqGetAccountMap = new string[,] {

                                                // 配列内に定義した順番と引数の順番は一致させる必要がある。

                                                // 変数名は、ReqMessageとSDK
                                                { "AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration"},
                                                { "AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType"}
            };

            // ReqMessage
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();
            CopyValue copyValue = new CopyValue();
            // True for the request direction, matching the other ToReqMessage converters.
            copyValue.CopyTo(true, AppReqExtGetAccountMap_ReqGetAccountMap, input, output);

            return output;

        }

        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input)
        {

            // Besides SpecialUserType, the reply table carries Result and AccountMap into the SDK
            // object.
            string[,] ResGetAccoountMap_AppResExtGetAccountMap = new string[,] {

                                                // 配列内に定義した順番と引数の順番は一致させる必要がある。

                                                // 変数名は、ResMessageとSDK
                                                { "AppResExtGetAccountMap.Result", "ResGetAccountMap.Result"},
                                                { "AppResExtGetAccountMap.SpecialUserType", "ResGetAccountMap.SpecialUserType"},
                                                { "AppResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap"}
            };

            SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap  resGetAccoountMap = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap();
            CopyValue copyValue = new CopyValue();
            // Copies into a ResGetAccountMap created in this call, so each call returns its own
            // instance.
            copyValue.CopyTo(false, ResGetAccoountMap_AppResExtGetAccountMap, input, resGetAccoountMap);

            return resGetAccoountMap;

        }
    }
}
