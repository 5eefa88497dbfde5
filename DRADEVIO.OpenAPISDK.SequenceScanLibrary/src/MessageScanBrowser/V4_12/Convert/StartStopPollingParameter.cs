/*
 * Converts this library's ReqStartStopPolling into the message library's
 * AppReqExtStartStopPolling. It passes the session, application and user-data scan member pairs to
 * a new CopyValue. The private constructor means the class is used only through its static method.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartStopPollingNS;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    /// <summary>
    /// ポーリング指示_単方向入出力ユーティリティクラス
    /// </summary>
    internal class StartStopPollingParameter
    {
        /// <summary>
        /// The private constructor prevents instances from being created outside the class.
        /// </summary>
        private StartStopPollingParameter()
        {
        }

        /// <summary>
        /// 本ライブラリの要求内容からポーリング指示の要求内容に変換します。
        /// </summary>
        /// <param name="input">本ライブラリの要求内容</param>
        /// <returns>ポーリング指示の要求内容</returns>
        public static MessageScanBrowser3_6Library.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling ToReqMessage(ReqStartStopPolling input)
        {
            // There are four pairs, with the message-side output in column 0. Two of them carry
            // the user-data scan setting and information.
            string[,] classList = { { "AppReqExtStartStopPolling.Session", "ReqStartStopPolling.Session" },
                                    { "AppReqExtStartStopPolling.ApplicationRegistration", "ReqStartStopPolling.ApplicationRegistration" },
                                    { "AppReqExtStartStopPolling.StartStopUserDataScanSetting", "ReqStartStopPolling.StartStopUserDataScanSetting" },
                                    { "AppReqExtStartStopPolling.UserDataScanInfo", "ReqStartStopPolling.UserDataScanInfo" } };

            CopyValue cpy = new CopyValue();
            MessageScanBrowser3_6Library.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling output = new MessageScanBrowser3_6Library.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling();
            // The flag is true because the input is the library-side type.
            cpy.CopyTo(true, classList, input, output);
            return output;
        }
    }

}
