/*
 * Converts the close-screen report from the message library into this library's
 * RptNotifyCloseScreen. The conversion runs in one direction only: four member pairs, including
 * CloseInfo, are passed to a new CopyValue together with the input and a newly created output.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    /// <summary>
    /// 画面終了通知_単項目入出力ユーティリティクラス
    /// </summary>
    internal class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// 画面終了通知から本ライブラリの通知内容に変換します。
        /// </summary>
        /// <param name="input">画面終了通知</param>
        /// <returns>本ライブラリの通知内容</returns>
        public static IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(MessageScanBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            string[,] classList = { { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
                                    { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
                                    { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" },
                                    { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" } };
            CopyValue cpy = new CopyValue();
            IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output = new IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            // The flag is false because the message-side report is the input.
            cpy.CopyTo(false, classList, input, output);
            return output;
        }
    }

}
