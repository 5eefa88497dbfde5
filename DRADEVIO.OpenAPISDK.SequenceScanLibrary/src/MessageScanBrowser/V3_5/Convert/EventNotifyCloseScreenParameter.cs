/*
 * Converts a message-library close-screen notification, DevRptExtNotifyCloseScreen, into the IF
 * RptNotifyCloseScreen. It uses a member-pair table and CopyValue.CopyTo on a fresh output.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    /// <summary>
    /// 画面更新終了通知のパラメーターを変換する
    /// </summary>
    class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// イベント要求の画面更新終了通知をIFの形に変換する。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // Four sections are listed, including CloseInfo. The uneven indentation of the rows
            // has no effect on the array.
            string[,] relationship = new string[,] {
                {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
                    {"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
                    {"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
                    {"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"}
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();

            // 同名のパラメータのみコピー
            CopyValue copy = new CopyValue();
            // The flag is false because the message-library object is the source.
            copy.CopyTo(false, relationship, input, output);

            return output;
        }
    }
}
