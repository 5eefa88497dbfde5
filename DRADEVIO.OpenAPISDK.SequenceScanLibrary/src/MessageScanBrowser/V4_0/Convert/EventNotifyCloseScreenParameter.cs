/*
 * Turns the message library's DevRptExtNotifyCloseScreen report into the SDK's
 * RptNotifyCloseScreen. It pairs four same-named properties and copies them with a new CopyValue
 * into a fresh report object. Only this one direction is converted.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// クローズ通知要求前後変換クラス
    /// </summary>
    internal class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// インスタンス生成メソッド
        /// </summary>
        /// <returns></returns>
        public EventNotifyCloseScreenParameter()
        {

        }

        /// <summary>
        /// クローズ通知要求型変換(Rpt_S <- 4.0)
        /// </summary>
        /// <param name="input">変換前パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // CloseInfo is listed together with the registration, device and user properties; the
            // source type is named first.
            string[,] conversionField = new string[,]
            {
                { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
                { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
                { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" },
                { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" }
            };

            RptNotifyCloseScreen output = new RptNotifyCloseScreen();
            // The flag is false because the input is the message-library report.
            new CopyValue().CopyTo(false, conversionField, input, output);
            return output;
        }
    }
}
