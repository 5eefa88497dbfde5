/*
 * Converts close-screen data both ways. ToReqSdkIF turns a message-library DevReqExtCloseScreen
 * into the IF ReqCloseScreen. ToResMessage turns an IF ResCloseScreen into a DevResExtCloseScreen.
 * Both methods pass a table of same-named member pairs and a fresh target to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    /// <summary>
    /// 画面更新終了時のパラメータを変換する
    /// </summary>
    class EventCloseScreenParameter
    {
        /// <summary>
        /// The constructor is empty and both converters are static, so an instance holds no state.
        /// </summary>
        public EventCloseScreenParameter()
        {

        }

        /// <summary>
        /// イベント要求の画面更新終了をIFの形に変換する。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen input)
        {
            // Seven sections are listed for the request, including ScanSetting, Screen and
            // BoxSetting. Any section left out of this table is not named to CopyTo.
            string[,] relationship = new string[,] {
                {"DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration"},
                {"DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation"},
                {"DevReqExtCloseScreen.User", "ReqCloseScreen.User"},
                {"DevReqExtCloseScreen.Session", "ReqCloseScreen.Session"},
                {"DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting"},
                {"DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen"},
                {"DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting"}
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS.ReqCloseScreen output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS.ReqCloseScreen();
            CopyValue copy = new CopyValue();
            // The flag is false because the message-library object, named in the first column, is
            // the source.
            copy.CopyTo(false, relationship, input, output);

            return output;
        }

        /// <summary>
        /// IFのイベント応答の画面更新終了の形に変換する。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResCloseScreenNS.ResCloseScreen input)
        {
            // Only Result and DisplayError are listed for the response. The comma after the last
            // row is legal C#.
            string[,] relationship = new string[,] {
                {"DevResExtCloseScreen.Result", "ResCloseScreen.Result"},
                {"DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError"},
            };

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();

            // 同名のパラメータのみコピー
            CopyValue copy = new CopyValue();
            // The flag is true because the message-library type in the first column is now the
            // target.
            copy.CopyTo(true, relationship, input, output);

            return output;
        }
    }
}
