/*
 * Converts a close-screen notification report from the message library into the SDK report object.
 * The only method fills a four-row table of paired member paths, creates an empty result and has a
 * new CopyValue instance copy the listed members, passing false for the message-to-SDK direction.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// Convert関連第2章付録9.2を参照
    /// </summary>
    internal class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventNotifyCloseScreenParameter()
        {
        }

        #region メソッド
        /// <summary>
        /// MessageScanBrowser4.6.1.DevRptExtNotifyCloseScreenオブジェクトからRptSdkIF.RptNotifyCloseScreenオブジェクトへ変換を行う
        /// </summary>
        /// <param name="input">MessageScanBrowser4.6.1.DevRptExtNotifyCloseScreenオブジェクト</param>
        /// <returns>RptSdkIF.RptNotifyCloseScreenオブジェクト</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(MessageScanBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // The rows map registration, device information, user and CloseInfo, with the
            // message-side input path in the first column.
            string[,] list = new string[,]{
                {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
                {"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
                {"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
                {"DevRptExtNotifyCloseScreen.CloseInfo","RptNotifyCloseScreen.CloseInfo"}
            };

            IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen result = new IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            CopyValue copyVal = new CopyValue();
            // The copy fills the newly created result, which is returned as soon as CopyTo
            // finishes.
            copyVal.CopyTo(false, list, input, result);
            return result;
        }
        #endregion
    }
}
