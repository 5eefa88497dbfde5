/*
 * Converts a close-screen notification report from DevRptExtNotifyCloseScreen on the Message side
 * into the SD RptNotifyCloseScreen. Like the job-status report, it has no reply conversion. One
 * static method maps four properties through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    /// <summary>
    /// 画面のクローズ情報に関する情報を通知するメソッドに対しての引数に与える情報
    /// </summary>
    class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// EventNotifyCloseScreenクラスのImplementation
        /// </summary>
        public EventNotifyCloseScreenParameter()
        {
        }

        /// <summary>
        /// 画面のクローズ情報に関する情報を通知するメソッドに対しての引数に与える情報
        /// </summary>
        /// <param name="input">Messageから与えられた画面のクローズ情報に関する情報を通知するメソッドに対しての引数に与える情報。</param>
        /// <returns>SDに与える画面のクローズ情報通知集約体</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // There is no Session row here, unlike in the job-status report; CloseInfo carries the
            // report-specific data.
            string[,] arr =
            {
                //( Message側, SD側 )
                {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
                {"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
                {"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
                {"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"},
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ret;
            ret = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();

            CopyValue cp = new CopyValue();
            // false for the Message-to-SD direction.
            cp.CopyTo(false, arr, input, ret);

            return ret;
        }

    }
}
