/*
 * Converts the application-configuration request event. ToReqSdkIF maps
 * DevReqExtGetApplicationConfiguration from the device into the SDK's
 * ReqGetApplicationConfiguration, and ToResMessage maps the SDK's ResGetApplicationConfiguration
 * answer into DevResExtGetApplicationConfiguration. Each direction pairs its own string map with a
 * boolean for CopyValue.CopyTo: false with input-first rows for device-to-SDK, and true with
 * output-first rows for SDK-to-device. The class has no fields.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// [Event]アプリケーション設定情報取得のイベントパラメータ
    /// アプリケーション設定情報取得のイベントパラメータを変換する用のユーティリティクラスです。
    /// </summary>
    internal class EventGetApplicationConfigurationParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetApplicationConfigurationParameter()
        {
        }

        /// <summary>
        /// デバイス依存のDevReqExtGetApplicationConfiguration型をSdkフレームワーク標準のReqGetApplicationConfiguration型に変換します。
        /// </summary>
        /// <param name="input">変換元となるデバイス依存のDevReqExtGetApplicationConfiguration型</param>
        /// <returns> 変換先となるSdkフレームワーク標準のReqGetApplicationConfiguration型 </returns>
        public static ReqGetApplicationConfiguration ToReqSdkIF(DevReqExtGetApplicationConfiguration input)
        {
            // Four rows for ApplicationRegistration, DeviceInformation, Session and User, each
            // with the same property name on both types.
            string[,] copy_map = {
                {"DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration"},
                {"DevReqExtGetApplicationConfiguration.DeviceInformation", "ReqGetApplicationConfiguration.DeviceInformation"},
                {"DevReqExtGetApplicationConfiguration.Session", "ReqGetApplicationConfiguration.Session"},
                {"DevReqExtGetApplicationConfiguration.User", "ReqGetApplicationConfiguration.User"}
            };
            ReqGetApplicationConfiguration output = new ReqGetApplicationConfiguration();
            // A new CopyValue is created for each call and dropped afterward, so calls share no
            // CopyValue instance through this code.
            new CopyValue().CopyTo(false, copy_map, input, output);
            return output;
        }

        /// <summary>
        /// Sdkフレームワーク標準のResGetApplicationConfiguration型をデバイス依存のResGetApplicationConfiguration型に変換します。
        /// </summary>
        /// <param name="input"> 変換元となるSdkフレームワーク標準のResGetApplicationConfiguration型 </param>
        /// <returns> 変換先となるデバイス依存のResGetApplicationConfiguration型 </returns>
        public static DevResExtGetApplicationConfiguration ToResMessage(ResGetApplicationConfiguration input)
        {
            // Besides Result, the answer carries ImageTransferProtocolSetting; the first column
            // names DevResExtGetApplicationConfiguration, the type being built.
            string[,] copy_map = {
                {"DevResExtGetApplicationConfiguration.Result", "ResGetApplicationConfiguration.Result"},
                {"DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting", "ResGetApplicationConfiguration.ImageTransferProtocolSetting"}
            };
            DevResExtGetApplicationConfiguration output = new DevResExtGetApplicationConfiguration();
            // A property added to ResGetApplicationConfiguration is named nowhere in this method
            // unless a row for it is added to the map above.
            new CopyValue().CopyTo(true, copy_map, input, output);
            return output;
        }
    }
}
