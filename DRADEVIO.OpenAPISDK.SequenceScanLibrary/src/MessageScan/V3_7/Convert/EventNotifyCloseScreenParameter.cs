/*
 * Turns the device's DevRptExtNotifyCloseScreen report into the SDK's RptNotifyCloseScreen in one
 * static method, using a local name map and CopyValue.CopyTo on a new output. There is no reverse
 * conversion.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// [Event]画面閉じる通知のイベントパラメータ
    /// 画面閉じる通知のイベントパラメータを変換する用のユーティリティクラスです。
    /// </summary>
    internal class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventNotifyCloseScreenParameter()
        {
        }

        /// <summary>
        /// デバイス依存のDevRptExtNotifyCloseScreen型をSdkフレームワーク標準のRptNotifyCloseScreen型に変換します。
        /// </summary>
        /// <param name="input">変換元となるデバイス依存のDevRptExtNotifyCloseScreen型</param>
        /// <returns> 変換先となるSdkフレームワーク標準のRptNotifyCloseScreen型 </returns>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // Four rows, input first. Unlike most request and report maps here, this map has no
            // Session row, and CloseInfo appears only in this map.
            string[,] copy_map = {
                {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
                {"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
                {"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
                {"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"}
            };
            RptNotifyCloseScreen output = new RptNotifyCloseScreen();
            // Passes false, as the other device-to-SDK methods do; the output starts as the
            // RptNotifyCloseScreen constructed just above.
            new CopyValue().CopyTo(false, copy_map, input, output);
            return output;
        }
    }
}
