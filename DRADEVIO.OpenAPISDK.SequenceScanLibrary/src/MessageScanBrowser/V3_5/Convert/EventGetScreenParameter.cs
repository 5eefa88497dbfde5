/*
 * Converts screen-retrieval data both ways. ToReqSdkIF turns a DevReqExtGetScreen into the IF
 * ReqGetScreen. ToResMessage turns an IF ResGetScreen into a DevResExtGetScreen. Both methods hand
 * a member-pair table and a fresh target to CopyValue.CopyTo and keep no state.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    /// <summary>
    /// 画面取得時のパラメータを変換する
    /// </summary>
    class EventGetScreenParameter
    {
        /// <summary>
        /// The constructor is empty and the converters are static.
        /// </summary>
        public EventGetScreenParameter()
        {

        }

        /// <summary>
        /// 画面取得要求を、IFの形に変換する。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // Six request sections are listed, including EventInfo and Langcode. A member without
            // a row here is not named to CopyTo.
            string[,] relationship = new string[,] {
                {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
                {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
                {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
                {"DevReqExtGetScreen.User", "ReqGetScreen.User"},
                {"DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
                {"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"}
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS.ReqGetScreen();

            // 同名のパラメータのみコピー
            CopyValue copy = new CopyValue();
            // The flag is false because the message-library object is the source.
            copy.CopyTo(false, relationship, input, output);

            return output;
        }

        /// <summary>
        /// IFの画面取得の形に変換する。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // Only Result and Screen are listed for the response.
            string[,] relationship = new string[,] {
                {"DevResExtGetScreen.Result", "ResGetScreen.Result"},
                {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"}
            };

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();

            // 同名のパラメータのみコピー
            CopyValue copy = new CopyValue();
            // The flag is true because the message-library object is the target.
            copy.CopyTo(true, relationship, input, output);

            return output;
        }
    }
}
