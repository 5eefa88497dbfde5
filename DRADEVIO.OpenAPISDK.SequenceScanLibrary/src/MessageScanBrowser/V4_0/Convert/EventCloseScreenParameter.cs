/*
 * Converts the close-screen exchange. A DevReqExtCloseScreen request from the message library
 * becomes the SDK's ReqCloseScreen, and the SDK's ResCloseScreen answer becomes the
 * DevResExtCloseScreen reply. Both methods build a table of same-named property pairs, with the
 * message-library type in the first column, and pass it to a new CopyValue together with a freshly
 * created output.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// クローズ要求前後変換クラス
    /// </summary>
    internal class EventCloseScreenParameter
    {
        /// <summary>
        /// インスタンス生成メソッド
        /// </summary>
        /// <returns></returns>
        public EventCloseScreenParameter()
        {

        }

        /// <summary>
        /// クローズ要求型変換(Req_S <- 4.0)
        /// </summary>
        /// <param name="input">変換前パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static ReqCloseScreen ToReqSdkIF(DevReqExtCloseScreen input)
        {
            // Seven request properties are listed, including the scan, screen and box settings;
            // each keeps its name on both sides.
            string[,] conversionField = new string[,]
            {
                {"DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration"},
                {"DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation"},
                {"DevReqExtCloseScreen.User", "ReqCloseScreen.User"},
                {"DevReqExtCloseScreen.Session", "ReqCloseScreen.Session"},
                {"DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting"},
                {"DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen"},
                {"DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting"}
            };
            ReqCloseScreen output = new ReqCloseScreen();
            // The flag is false because the message-library request is the source.
            new CopyValue().CopyTo(false, conversionField, input, output);
            return output;
        }

        /// <summary>
        /// クローズ応答型変換(Res_S -> 4.0)
        /// </summary>
        /// <param name="input">変換前パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static DevResExtCloseScreen ToResMessage(ResCloseScreen input)
        {
            // Only the result and the display-error value are paired for the reply; the first
            // column names the output type here.
            string[,] conversionField = new string[,]
            {
                {"DevResExtCloseScreen.Result", "ResCloseScreen.Result"},
                {"DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError"}
            };
            DevResExtCloseScreen output = new DevResExtCloseScreen();
            // The flag is true because the output is the message-library reply.
            new CopyValue().CopyTo(true, conversionField, input, output);
            return output;
        }

    }
}
