/*
 * Converts the connection-check event: the device's DevReqExtConnect request becomes the SDK's
 * ReqConnect, and the SDK's ResConnect answer becomes the device's DevResExtConnect. Both static
 * methods create a new output and fill it with CopyValue.CopyTo from a local name map.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// [Event]接続確認のイベントパラメータ
    /// 接続確認のイベントパラメータを変換する用のユーティリティクラスです。
    /// </summary>
    internal class EventConnectParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventConnectParameter()
        {
        }

        /// <summary>
        /// デバイス依存のDevReqExtConnect型をSdkフレームワーク標準のReqConnect型に変換します。
        /// </summary>
        /// <param name="input">変換元となるデバイス依存のDevReqExtConnect型</param>
        /// <returns> 変換先となるSdkフレームワーク標準のReqConnect型 </returns>
        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            // Three rows, input type first. Unlike most request maps in these files, it has no
            // Session or User row; it carries only ApplicationRegistration, DeviceInformation and
            // Langcode.
            string[,] copy_map = {
                {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
                {"DevReqExtConnect.Langcode", "ReqConnect.Langcode"}
            };
            ReqConnect output = new ReqConnect();
            new CopyValue().CopyTo(false, copy_map, input, output);
            return output;
        }

        /// <summary>
        /// Sdkフレームワーク標準のResConnect型をデバイス依存のResConnect型に変換します。
        /// </summary>
        /// <param name="input"> 変換元となるSdkフレームワーク標準のResConnect型 </param>
        /// <returns> 変換先となるデバイス依存のResConnect型 </returns>
        public static DevResExtConnect ToResMessage(ResConnect input)
        {
            // Result and Session go back to the device, with DevResExtConnect named in the first
            // column and ResConnect in the second.
            string[,] copy_map = {
                {"DevResExtConnect.Result", "ResConnect.Result"},
                {"DevResExtConnect.Session", "ResConnect.Session"}
            };
            DevResExtConnect output = new DevResExtConnect();
            new CopyValue().CopyTo(true, copy_map, input, output);
            // Returns the DevResExtConnect created in this call; the method keeps no reference to
            // the input.
            return output;
        }
    }
}
