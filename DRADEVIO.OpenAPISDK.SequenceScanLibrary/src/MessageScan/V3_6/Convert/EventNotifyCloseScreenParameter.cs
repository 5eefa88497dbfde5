/*
 * Converts the device's screen-closed report into the SDK's RptNotifyCloseScreen. A path table, a
 * freshly created target and a call to CopyValue.CopyTo with false produce the result. This class
 * has no reply conversion.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// 画面遷移完了状況外部から通知情報とのパラメーター変換を提供するクラス
    /// </summary>
    class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventNotifyCloseScreenParameter()
        {
        }

        /// <summary>
        /// 画面遷移完了状況外部をSDK向けへ変換する
        /// </summary>
        /// <param name="input">画面遷移完了状況外部</param>
        /// <returns>通知情報</returns>
        public static IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // Unlike most request and report tables here, this one has no Session row. Only
            // registration, device information, user and CloseInfo are named for the copy.
            string[,] conv = new string[,]{
                {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
                {"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
                {"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
            {"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"},
            };
            IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen o = new IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            new CopyValue().CopyTo(false, conv, input, o);
            return o;
        }
    }
}
