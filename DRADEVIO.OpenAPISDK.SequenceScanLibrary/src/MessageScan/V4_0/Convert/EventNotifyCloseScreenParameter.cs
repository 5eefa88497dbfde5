/*
 * Converts the device's close-screen notification message into the SDK report object, in this
 * direction only. It hands a four-row path table, the message and a new RptNotifyCloseScreen to
 * CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    internal class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// DevRptExtNotifyCloseScreenをRptSdkIFへ変換
        /// </summary>
        /// <param name="input">Request</param>
        /// <returns>SDK I/F</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // コピー情報
            string[,] copyInfo = new string[,]
            {
                { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" }
                , { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" }
                , { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" }
                , { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" }
            };

            // データコピー用のオブジェクトを生成
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();

            // コピーを実行する
            new CopyValue().CopyTo(false, copyInfo, input, output);

            // Unlike the job-status report, Session is not among the rows here. The named
            // properties are ApplicationRegistration, DeviceInformation, User and CloseInfo, with
            // false as the flag.
            return output;
        }
    }
}
