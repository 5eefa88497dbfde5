/*
 * Converts the control-data request event both ways: the device's DevReqExtGetControlData becomes
 * the SDK's ReqGetControlData, and the SDK's ResGetControlData becomes the device's
 * DevResExtGetControlData. Each method fills a fresh output through CopyValue.CopyTo, using a
 * local map of TypeName.PropertyName pairs, and returns it without keeping a reference.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// [Event]コントロール情報取得のイベントパラメータ
    /// コントロール情報取得のイベントパラメータを変換する用のユーティリティクラスです。
    /// </summary>
    internal class EventGetControlDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetControlDataParameter()
        {
        }

        /// <summary>
        /// デバイス依存のDevReqExtGetControlData型をSdkフレームワーク標準のReqGetControlData型に変換します。
        /// </summary>
        /// <param name="input">変換元となるデバイス依存のDevReqExtGetControlData型</param>
        /// <returns> 変換先となるSdkフレームワーク標準のReqGetControlData型 </returns>
        public static ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            // Six rows, input first. Alongside ApplicationRegistration, DeviceInformation, Session
            // and User, it carries ObtainCondition and Langcode, the same pair that ReqGetData
            // receives in EventGetDataParameter.
            string[,] copy_map = {
                {"DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration"},
                {"DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation"},
                {"DevReqExtGetControlData.Session", "ReqGetControlData.Session"},
                {"DevReqExtGetControlData.User", "ReqGetControlData.User"},
                {"DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition"},
                {"DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode"}
            };
            ReqGetControlData output = new ReqGetControlData();
            // Passes false, as every device-to-SDK method in these files does, and the output
            // starts as a newly constructed ReqGetControlData.
            new CopyValue().CopyTo(false, copy_map, input, output);
            return output;
        }

        /// <summary>
        /// Sdkフレームワーク標準のResGetControlData型をデバイス依存のResGetControlData型に変換します。
        /// </summary>
        /// <param name="input"> 変換元となるSdkフレームワーク標準のResGetControlData型 </param>
        /// <returns> 変換先となるデバイス依存のResGetControlData型 </returns>
        public static DevResExtGetControlData ToResMessage(ResGetControlData input)
        {
            // Result and SelectionData go back to the device; the first column names
            // DevResExtGetControlData, the output, and the second names the input.
            string[,] copy_map = {
                {"DevResExtGetControlData.Result", "ResGetControlData.Result"},
                {"DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData"}
            };
            DevResExtGetControlData output = new DevResExtGetControlData();
            // Passes true, as every SDK-to-device method in these files does.
            new CopyValue().CopyTo(true, copy_map, input, output);
            return output;
        }
    }
}
