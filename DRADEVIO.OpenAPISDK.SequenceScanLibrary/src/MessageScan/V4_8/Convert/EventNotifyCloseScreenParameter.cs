/*
 * Converts a screen-close report from DevRptExtNotifyCloseScreen into the SDK's
 * RptNotifyCloseScreen, in one direction only. Four members are copied. Unlike the job-status
 * report, this table has no Session row, so the session is not among the members named for this
 * conversion.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS;
using DevRptExtNotifyCloseScreen = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    /// <summary>
    /// 画面クローズ(通知)変換メソッドクラス
    /// </summary>
    internal class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventNotifyCloseScreenParameter()
        {
        }

        #region 外部メソッド
        /// <summary>
        /// 画面クローズ(通知)変換メソッド
        /// </summary>
        /// <param name="input">画面クローズ(通知)</param>
        /// <returns>画面クローズ通知</returns>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            //データコピー指示文字列
            string[,] CopyStringList = { 
                                        { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
                                        { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
                                        { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" },
                                        { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" },
                                       };

            //画面クローズ通知
            var ret = new RptNotifyCloseScreen();

            //パラメーターのコピー
            CopyValue CopyClass = new CopyValue();
            // CloseInfo is the member specific to this report; the other three rows are
            // registration, device information and user.
            CopyClass.CopyTo(false, CopyStringList, input, ret);

            return ret;
        }
        #endregion
    }
}
