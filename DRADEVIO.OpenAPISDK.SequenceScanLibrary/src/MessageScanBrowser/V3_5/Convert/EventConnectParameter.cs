/*
 * Converts connection-check data both ways. ToReqSdkIF turns a DevReqExtConnect into the IF
 * ReqConnect. ToResMessage turns an IF ResConnect into a DevResExtConnect. Both methods build a
 * member-pair table and let CopyValue.CopyTo fill a fresh target.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    /// <summary>
    /// 通信確認のパラメーターを変換する
    /// </summary>
    class EventConnectParameter
    {
        /// <summary>
        /// イベント要求の通信確認をIFの形に変換する。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // Only three sections are listed for the request: ApplicationRegistration,
            // DeviceInformation and Langcode.
            string[,] relationship = new string[,] {
                { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
                { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" },
                { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" }
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS.ReqConnect();

            // 同名のパラメータのみコピー
            CopyValue copy = new CopyValue();
            // The flag is false because the message-library object is the source.
            copy.CopyTo(false, relationship, input, output);

            return output;
        }

        /// <summary>
        /// IFの通信確認をイベント応答の形に変換する。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS.ResConnect input)
        {
            // Result and Session are listed for the response. The message-library name stays in
            // the first column.
            string[,] relationship = new string[,] {
                { "DevResExtConnect.Result", "ResConnect.Result" },
                { "DevResExtConnect.Session", "ResConnect.Session" }
            };

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();

            // 同名のパラメータのみコピー
            CopyValue copy = new CopyValue();
            // The flag is true because the message-library object is the target.
            copy.CopyTo(true, relationship, input, output);

            return output;
        }
    }
}
