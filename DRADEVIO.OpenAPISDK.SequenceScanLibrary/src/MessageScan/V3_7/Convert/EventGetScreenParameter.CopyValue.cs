/*
 * Converts the screen request event: the device's DevReqExtGetScreen becomes the SDK's
 * ReqGetScreen, and the SDK's ResGetScreen answer becomes DevResExtGetScreen. Both methods pass a
 * local name map and a boolean to CopyValue.CopyTo together with a newly created output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// [Event]画面情報取得のイベントパラメータ
    /// 画面情報取得のイベントパラメータを変換する用のユーティリティクラスです。
    /// </summary>
    internal class EventGetScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetScreenParameter()
        {
        }

        /// <summary>
        /// デバイス依存のDevReqExtGetScreen型をSdkフレームワーク標準のReqGetScreen型に変換します。
        /// </summary>
        /// <param name="input">変換元となるデバイス依存のDevReqExtGetScreen型</param>
        /// <returns> 変換先となるSdkフレームワーク標準のReqGetScreen型 </returns>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // Six rows, input first. EventInfo is the one row here that no other map in these
            // files carries.
            string[,] copy_map = {
                {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
                {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
                {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
                {"DevReqExtGetScreen.User", "ReqGetScreen.User"},
                {"DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
                {"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"}
            };
            ReqGetScreen output = new ReqGetScreen();
            new CopyValue().CopyTo(false, copy_map, input, output);
            return output;
        }

        /// <summary>
        /// Sdkフレームワーク標準のResGetScreen型をデバイス依存のResGetScreen型に変換します。
        /// </summary>
        /// <param name="input"> 変換元となるSdkフレームワーク標準のResGetScreen型 </param>
        /// <returns> 変換先となるデバイス依存のResGetScreen型 </returns>
        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            // Result, Screen and PreCheck go back to the device; the first column names
            // DevResExtGetScreen, the output, and the second names ResGetScreen, the input.
            string[,] copy_map = {
                {"DevResExtGetScreen.Result", "ResGetScreen.Result"},
                {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"},
                {"DevResExtGetScreen.PreCheck", "ResGetScreen.PreCheck"}
            };
            DevResExtGetScreen output = new DevResExtGetScreen();
            new CopyValue().CopyTo(true, copy_map, input, output);
            // Returns the DevResExtGetScreen created above, so each call yields a separate
            // top-level object.
            return output;
        }
    }
}
