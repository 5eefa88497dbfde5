/*
 * Converts the screen-data request event: ToReqSdkIF copies the device's DevReqExtGetData into the
 * SDK's ReqGetData, and ToResMessage copies the SDK's ResGetData answer into DevResExtGetData.
 * These are the largest event maps in these files, with eight request rows and nine response rows.
 * The flow is the same as elsewhere: build the map, create an empty output, call CopyValue.CopyTo
 * and return the output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// [Event]画面情報取得のイベントパラメータ
    /// 画面情報取得のイベントパラメータを変換する用のユーティリティクラスです。
    /// </summary>
    internal class EventGetDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetDataParameter()
        {
        }

        /// <summary>
        /// デバイス依存のDevReqExtGetData型をSdkフレームワーク標準のReqGetData型に変換します。
        /// </summary>
        /// <param name="input">変換元となるデバイス依存のDevReqExtGetData型</param>
        /// <returns> 変換先となるSdkフレームワーク標準のReqGetData型 </returns>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // Eight rows, input then output. Screen and ControlValueList also appear in the
            // ReqNotifyScreenData map, while ObtainCondition and Langcode also appear in the
            // ReqGetControlData map.
            string[,] copy_map = {
                {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
                {"DevReqExtGetData.Session", "ReqGetData.Session"},
                {"DevReqExtGetData.User", "ReqGetData.User"},
                {"DevReqExtGetData.Screen", "ReqGetData.Screen"},
                {"DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList"},
                {"DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition"},
                {"DevReqExtGetData.Langcode", "ReqGetData.Langcode"}
            };
            ReqGetData output = new ReqGetData();
            new CopyValue().CopyTo(false, copy_map, input, output);
            return output;
        }

        /// <summary>
        /// Sdkフレームワーク標準のResGetData型をデバイス依存のResGetData型に変換します。
        /// </summary>
        /// <param name="input"> 変換元となるSdkフレームワーク標準のResGetData型 </param>
        /// <returns> 変換先となるデバイス依存のResGetData型 </returns>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            // Nine rows, with the output type DevResExtGetData first: Result, Type, CategoryList,
            // JobTicketData, Message, ControlList, OptionalMessageData, DisplayControl and
            // ReturnScreen, each paired under the same property name.
            string[,] copy_map = {
                {"DevResExtGetData.Result", "ResGetData.Result"},
                {"DevResExtGetData.Type", "ResGetData.Type"},
                {"DevResExtGetData.CategoryList", "ResGetData.CategoryList"},
                {"DevResExtGetData.JobTicketData", "ResGetData.JobTicketData"},
                {"DevResExtGetData.Message", "ResGetData.Message"},
                {"DevResExtGetData.ControlList", "ResGetData.ControlList"},
                {"DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"},
                {"DevResExtGetData.DisplayControl", "ResGetData.DisplayControl"},
                {"DevResExtGetData.ReturnScreen", "ResGetData.ReturnScreen"}
            };
            DevResExtGetData output = new DevResExtGetData();
            // Passes true, as every SDK-to-device method in these files does.
            new CopyValue().CopyTo(true, copy_map, input, output);
            return output;
        }
    }
}
