/*
 * Converts the get-screen exchange. ToReqSdkIF builds the SDK's ReqGetScreen from the device's
 * request, and ToResMessage builds the message library's response from the SDK's ResGetScreen.
 * Both create an empty target and let one CopyValue.CopyTo call fill it according to a table of
 * member-path pairs. The flag is false for the first method and true for the second.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    /// <summary>
    /// GetScreenパラメータクラス。
    /// </summary>
    class EventGetScreenParameter
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public EventGetScreenParameter() { }

        /// <summary>
        /// IRQ型(DevReq)からIF(AppSDK)型へ変換します。
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>戻り値</returns>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // Six rows. EventInfo and Langcode are mapped here in addition to the common
            // registration, device, session and user members.
            string[,] copyMap =
            {
                //[設定先，設定元]
                { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
                { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
                { "DevReqExtGetScreen.User", "ReqGetScreen.User" },
                { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" },
                { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" }
            };

            ReqGetScreen output = new ReqGetScreen();

            CopyValue cv = new CopyValue();
            cv.CopyTo(false, copyMap, input, output);

            return output;
        }

        /// <summary>
        /// IF(AppSDK)型からIRS型(DevRes)へ変換します。
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>戻り値</returns>
        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            // Two rows, Result and Screen, so these are the only members of ResGetScreen named to
            // CopyTo.
            string[,] copyMap =
            {
                //[設定先，設定元]
                { "DevResExtGetScreen.Result",         "ResGetScreen.Result" },
                { "DevResExtGetScreen.Screen",         "ResGetScreen.Screen" }
            };

            DevResExtGetScreen output = new DevResExtGetScreen();

            CopyValue cv = new CopyValue();
            // true, while ToReqSdkIF passes false over the same column layout.
            cv.CopyTo(true, copyMap, input, output);

            return output;
        }

    }
}
