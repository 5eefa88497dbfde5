/*
 * Converts the connect exchange. A DevReqExtConnect request becomes the SDK's ReqConnect, and the
 * SDK's ResConnect answer becomes the DevResExtConnect reply. Both methods work the same way: they
 * build a table of property pairs, create an empty output and hand both objects to a new
 * CopyValue.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// 接続要求前後変換クラス
    /// </summary>
    internal class EventConnectParameter
    {
        /// <summary>
        /// インスタンス生成メソッド
        /// </summary>
        /// <returns></returns>
        public EventConnectParameter()
        {

        }

        /// <summary>
        /// 接続要求型変換(Req_S <- 4.0)
        /// </summary>
        /// <param name="input">変換前パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            // Three properties are paired: registration, device information and Langcode.
            string[,] conversionField = new string[,]
            {
                {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
                {"DevReqExtConnect.Langcode", "ReqConnect.Langcode"}
            };
            ReqConnect output = new ReqConnect();
            // The flag is false because the input is the message-library request.
            new CopyValue().CopyTo(false, conversionField, input, output);
            return output;
        }

        /// <summary>
        /// 接続応答型変換(Res_S -> 4.0)
        /// </summary>
        /// <param name="input">変換前パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static DevResExtConnect ToResMessage(ResConnect input)
        {
            // Result and Session go back in the reply; the first column names the target here.
            string[,] conversionField = new string[,]
            {
                {"DevResExtConnect.Result", "ResConnect.Result"},
                {"DevResExtConnect.Session", "ResConnect.Session"}
            };
            DevResExtConnect output = new DevResExtConnect();
            // The flag is true because the output is a message-library type.
            new CopyValue().CopyTo(true, conversionField, input, output);
            return output;
        }

    }
}
