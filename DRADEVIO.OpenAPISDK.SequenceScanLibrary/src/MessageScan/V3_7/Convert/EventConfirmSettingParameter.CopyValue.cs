/*
 * Converts the setting-confirmation event: ToReqSdkIF maps the device's DevReqExtConfirmSetting
 * into the SDK's ReqConfirmSetting, and ToResMessage maps the SDK's ResConfirmSetting answer into
 * DevResExtConfirmSetting for the device. Each method builds a local TypeName.PropertyName map,
 * creates an empty output and hands both to CopyValue.CopyTo. Nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// [Event]設定確認のイベントパラメータ
    /// 設定確認のイベントパラメータを変換する用のユーティリティクラスです。
    /// </summary>
    internal class EventConfirmSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventConfirmSettingParameter()
        {
        }

        /// <summary>
        /// デバイス依存のDevReqExtConfirmSetting型をSdkフレームワーク標準のReqConfirmSetting型に変換します。
        /// </summary>
        /// <param name="input">変換元となるデバイス依存のDevReqExtConfirmSetting型</param>
        /// <returns> 変換先となるSdkフレームワーク標準のReqConfirmSetting型 </returns>
        public static ReqConfirmSetting ToReqSdkIF(DevReqExtConfirmSetting input)
        {
            // Seven rows, input first. Besides the Session, User, DeviceInformation and
            // ApplicationRegistration rows that most request maps in these files also carry, it
            // includes CategoryNode, JobTicket and CustomValue.
            string[,] copy_map = {
                {"DevReqExtConfirmSetting.ApplicationRegistration", "ReqConfirmSetting.ApplicationRegistration"},
                {"DevReqExtConfirmSetting.DeviceInformation", "ReqConfirmSetting.DeviceInformation"},
                {"DevReqExtConfirmSetting.CategoryNode", "ReqConfirmSetting.CategoryNode"},
                {"DevReqExtConfirmSetting.JobTicket", "ReqConfirmSetting.JobTicket"},
                {"DevReqExtConfirmSetting.Session", "ReqConfirmSetting.Session"},
                {"DevReqExtConfirmSetting.User", "ReqConfirmSetting.User"},
                {"DevReqExtConfirmSetting.CustomValue", "ReqConfirmSetting.CustomValue"}
            };
            ReqConfirmSetting output = new ReqConfirmSetting();
            new CopyValue().CopyTo(false, copy_map, input, output);
            return output;
        }

        /// <summary>
        /// Sdkフレームワーク標準のResConfirmSetting型をデバイス依存のResConfirmSetting型に変換します。
        /// </summary>
        /// <param name="input"> 変換元となるSdkフレームワーク標準のResConfirmSetting型 </param>
        /// <returns> 変換先となるデバイス依存のResConfirmSetting型 </returns>
        public static DevResExtConfirmSetting ToResMessage(ResConfirmSetting input)
        {
            // The only row is Result, with the output type DevResExtConfirmSetting in the first
            // column and the input type in the second, the reverse of the request map.
            string[,] copy_map = {
                {"DevResExtConfirmSetting.Result", "ResConfirmSetting.Result"}
            };
            DevResExtConfirmSetting output = new DevResExtConfirmSetting();
            // This SDK-to-device direction passes true, where ToReqSdkIF passes false.
            new CopyValue().CopyTo(true, copy_map, input, output);
            return output;
        }
    }
}
