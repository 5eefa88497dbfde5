/*
 * Translates the close-screen request from the message library into the SDK's ReqCloseScreen, and
 * the SDK's ResCloseScreen back into the message library's response. Each method creates a fresh
 * target and lets one CopyValue.CopyTo call fill it from a string table of member paths. The flag
 * is false for the request direction and true for the response direction.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResCloseScreenNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    /// <summary>
    /// CloseScreenパラメータクラス。
    /// </summary>
    class EventCloseScreenParameter
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public EventCloseScreenParameter() { }

        /// <summary>
        /// IRQ型(DevReq)からIF(AppSDK)型へ変換します。
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>戻り値</returns>
        public static ReqCloseScreen ToReqSdkIF(DevReqExtCloseScreen input)
        {
            // Seven rows, including the scan, screen and box settings that the request carries.
            // The last row is written without alignment but has the same message-type-first,
            // SDK-type-second shape as the others.
            string[,] copyMap =
            {
                //[設定先，設定元]
                { "DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration" },   { "DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation" },
                { "DevReqExtCloseScreen.User", "ReqCloseScreen.User" },                                         { "DevReqExtCloseScreen.Session", "ReqCloseScreen.Session" },
                { "DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting" },                           { "DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen" },
                {"DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting"}

            };

            ReqCloseScreen output = new ReqCloseScreen();

            CopyValue cv = new CopyValue();
            cv.CopyTo(false, copyMap, input, output);

            return output;
        }

        /// <summary>
        /// IF(AppSDK)型からIRS型(DevRes)へ変換します。
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>戻り値</returns>
        public static DevResExtCloseScreen ToResMessage(ResCloseScreen input)
        {
            // Only Result and DisplayError are mapped. The response therefore carries just those
            // two members plus whatever the DevResExtCloseScreen constructor sets.
            string[,] copyMap =
            {
                //[設定先，設定元]
                { "DevResExtCloseScreen.Result",                   "ResCloseScreen.Result" },    { "DevResExtCloseScreen.DisplayError",   "ResCloseScreen.DisplayError" }
            };

            DevResExtCloseScreen output = new DevResExtCloseScreen();

            CopyValue cv = new CopyValue();
            // true, matching every SDK-to-message converter here; ToReqSdkIF above passes false.
            cv.CopyTo(true, copyMap, input, output);

            return output;
        }

    }
}
