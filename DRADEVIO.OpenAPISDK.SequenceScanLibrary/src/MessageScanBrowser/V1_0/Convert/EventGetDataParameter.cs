/*
 * Converts the get-data exchange between the message library and the SDK. ToReqSdkIF fills a new
 * ReqGetData from the device's request, and ToResMessage fills a new DevResExtGetData from the
 * SDK's ResGetData. Each does this with one CopyValue.CopyTo call driven by a string table of
 * member paths. The request direction passes false and the response direction passes true.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    /// <summary>
    /// GetDataパラメータクラス。
    /// </summary>
    class EventGetDataParameter
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public EventGetDataParameter() { }

        /// <summary>
        /// IRQ型(DevReq)からIF(AppSDK)型へ変換します。
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>戻り値</returns>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // Six rows. Screen and Langcode are mapped along with the session, user, registration
            // and device members; a request member left out of this table is never named to
            // CopyTo.
            string[,] copyMap =
            {
                //[設定先，設定元]
                { "DevReqExtGetData.ApplicationRegistration",  "ReqGetData.ApplicationRegistration" },
                { "DevReqExtGetData.DeviceInformation",        "ReqGetData.DeviceInformation"},
                { "DevReqExtGetData.Session",                  "ReqGetData.Session"},
                { "DevReqExtGetData.User",                     "ReqGetData.User"},
                { "DevReqExtGetData.Screen",                   "ReqGetData.Screen"},
                { "DevReqExtGetData.Langcode",                 "ReqGetData.Langcode"}
            };

            ReqGetData output = new ReqGetData();

            CopyValue cv = new CopyValue();
            cv.CopyTo(false, copyMap, input, output);

            return output;
        }

        /// <summary>
        /// IF(AppSDK)型からIRS型(DevRes)へ変換します。
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>戻り値</returns>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            // Three rows: Result, Type and OptionalMessageData. No other member of ResGetData is
            // named to CopyTo.
            string[,] copyMap =
            {
                //[設定先，設定元]
                { "DevResExtGetData.Result",                   "ResGetData.Result" },
                { "DevResExtGetData.Type",                     "ResGetData.Type" },
                { "DevResExtGetData.OptionalMessageData",      "ResGetData.OptionalMessageData" }
            };

            DevResExtGetData output = new DevResExtGetData();

            CopyValue cv = new CopyValue();
            // true, the value every SDK-to-message converter in this document passes.
            cv.CopyTo(true, copyMap, input, output);

            return output;
        }

    }
}
