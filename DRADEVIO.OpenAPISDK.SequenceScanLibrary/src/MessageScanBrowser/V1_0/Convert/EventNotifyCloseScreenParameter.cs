/*
 * Copies a close-screen notification from the message library into the SDK's RptNotifyCloseScreen
 * using a single CopyValue.CopyTo call on a fresh object. It converts in one direction only.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    /// <summary>
    /// NotifyCloseScreenパラメータクラス。
    /// </summary>
    class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public EventNotifyCloseScreenParameter() { }

        /// <summary>
        /// IRQ型(DevRpt)からIF(AppSDK)型へ変換します。
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>戻り値</returns>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // Four rows with no Session row, unlike the job-status report. CloseInfo is the only
            // member specific to this notification.
            string[,] copyMap =
            {
                //[設定先，設定元]
                { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
                { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
                { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
                { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"}
                
            };

            RptNotifyCloseScreen output = new RptNotifyCloseScreen();

            CopyValue cv = new CopyValue();
            // false, the value used whenever the input is the first-column message type.
            cv.CopyTo(false, copyMap, input, output);

            return output;
        }

    }
}
