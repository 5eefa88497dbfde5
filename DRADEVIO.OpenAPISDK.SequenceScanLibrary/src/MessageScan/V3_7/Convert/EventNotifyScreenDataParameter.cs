/*
 * Converts the screen-content notification both ways: ToReqSdkIF maps the device's
 * DevReqExtNotifyScreenData into the SDK's ReqNotifyScreenData, and ToResMessage maps the SDK's
 * ResNotifyScreenData answer into DevResExtNotifyScreenData. Its constructor is private, unlike
 * the other converters in these files, so the class cannot be created from outside and is used
 * only through its two static methods. Each method passes a local map and a new output to
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// [Event]画面内容通知のイベントパラメータ
    /// 画面内容通知の型のパラメータを変換する用のユーティリティクラスです。
    /// </summary>
    internal class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private EventNotifyScreenDataParameter()
        {
        }

        /// <summary>
        /// デバイス依存のDevReqExtNotifyScreenData型をSdkフレームワーク標準のReqNotifyScreenData型に変換します。
        /// </summary>
        /// <param name="input">変換元となるデバイス依存のDevReqExtNotifyScreenData型</param>
        /// <returns> 変換先となるSdkフレームワーク標準のReqNotifyScreenData型 </returns>
        public static ReqNotifyScreenData ToReqSdkIF(DevReqExtNotifyScreenData input)
        {
            // Six rows, input first. Screen and ControlValueList form the same pair the ReqGetData
            // map carries, but without ObtainCondition or Langcode.
            string[,] copy_map = {
                {"DevReqExtNotifyScreenData.ApplicationRegistration", "ReqNotifyScreenData.ApplicationRegistration"},
                {"DevReqExtNotifyScreenData.DeviceInformation", "ReqNotifyScreenData.DeviceInformation"},
                {"DevReqExtNotifyScreenData.Session", "ReqNotifyScreenData.Session"},
                {"DevReqExtNotifyScreenData.User", "ReqNotifyScreenData.User"},
                {"DevReqExtNotifyScreenData.Screen", "ReqNotifyScreenData.Screen"},
                {"DevReqExtNotifyScreenData.ControlValueList", "ReqNotifyScreenData.ControlValueList"}
            };
            ReqNotifyScreenData output = new ReqNotifyScreenData();
            new CopyValue().CopyTo(false, copy_map, input, output);
            return output;
        }

        /// <summary>
        /// Sdkフレームワーク標準のResNotifyScreenData型をデバイス依存のResNotifyScreenData型に変換します。
        /// </summary>
        /// <param name="input"> 変換元となるSdkフレームワーク標準のResNotifyScreenData型 </param>
        /// <returns> 変換先となるデバイス依存のResNotifyScreenData型 </returns>
        public static DevResExtNotifyScreenData ToResMessage(ResNotifyScreenData input)
        {
            // Only Result goes back to the device, with DevResExtNotifyScreenData named in the
            // first column.
            string[,] copy_map = {
                {"DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result"}
            };
            DevResExtNotifyScreenData output = new DevResExtNotifyScreenData();
            // Passes true, as the other SDK-to-device methods do.
            new CopyValue().CopyTo(true, copy_map, input, output);
            return output;
        }
    }
}
