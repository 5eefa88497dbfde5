/*
 * Handles the connect exchange. ToReqSdkIF copies a device's connect request into the SDK's
 * ReqConnect, and ToResMessage copies the SDK's ResConnect into the message library's response.
 * Each builds a small path table and makes one CopyValue.CopyTo call on a fresh target; the flag
 * is false in the first direction and true in the second.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    /// <summary>
    /// Connectパラメータクラス。
    /// </summary>
    class EventConnectParameter
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public EventConnectParameter() { }

        /// <summary>
        /// IRQ型(DevReq)からIF(AppSDK)型へ変換します。
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>戻り値</returns>
        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            // Unlike the later requests, this map has no Session or User row. Only registration,
            // device information and Langcode are named to CopyTo.
            string[,] copyMap =
            {
                //[設定先，設定元]
                { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                { "DevReqExtConnect.DeviceInformation",       "ReqConnect.DeviceInformation"},
                { "DevReqExtConnect.Langcode",                "ReqConnect.Langcode"}
            };

            ReqConnect output = new ReqConnect();

            CopyValue cv = new CopyValue();
            cv.CopyTo(false, copyMap, input, output);

            return output;
        }

        /// <summary>
        /// IF(AppSDK)型からIRS型(DevRes)へ変換します。
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>戻り値</returns>
        public static DevResExtConnect ToResMessage(ResConnect input)
        {
            // The Session row appears here, on the response side, going from ResConnect into
            // DevResExtConnect.
            string[,] copyMap =
            {
                //[設定先，設定元]
                { "DevResExtConnect.Result",                   "ResConnect.Result" },
                { "DevResExtConnect.Session",                  "ResConnect.Session" }
            };

            DevResExtConnect output = new DevResExtConnect();

            CopyValue cv = new CopyValue();
            // true, as in the other converters whose input is the second-column type.
            cv.CopyTo(true, copyMap, input, output);

            return output;
        }

    }
}
