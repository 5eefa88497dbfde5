/*
 * Converts the authentication-check event both ways: ToReqSdkIF turns the device's
 * DevReqExtAuthenticate request into the SDK's ReqAuthenticate, and ToResMessage turns the SDK's
 * ResAuthenticate answer back into the device's DevResExtAuthenticate. Both methods fill a fresh
 * output object through CopyValue.CopyTo, driven by a local name map, so the class keeps no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// [Event]認証前確認のイベントパラメータ
    /// 認証前確認のイベントパラメータを変換する用のユーティリティクラスです。
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventAuthenticateParameter()
        {
        }

        /// <summary>
        /// デバイス依存のDevReqExtAuthenticate型をSdkフレームワーク標準のReqAuthenticate型に変換します。
        /// </summary>
        /// <param name="input">変換元となるデバイス依存のDevReqExtAuthenticate型</param>
        /// <returns> 変換先となるSdkフレームワーク標準のReqAuthenticate型 </returns>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // Six rows, each naming the input property in the first column and the matching
            // ReqAuthenticate property in the second; the property names are the same on both
            // sides.
            string[,] copy_map = {
                {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                {"DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
                {"DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue"},
                {"DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"}
            };
            ReqAuthenticate output = new ReqAuthenticate();
            new CopyValue().CopyTo(false, copy_map, input, output);
            return output;
        }

        /// <summary>
        /// Sdkフレームワーク標準のResAuthenticate型をデバイス依存のResAuthenticate型に変換します。
        /// </summary>
        /// <param name="input"> 変換元となるSdkフレームワーク標準のResAuthenticate型 </param>
        /// <returns> 変換先となるデバイス依存のResAuthenticate型 </returns>
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // Here the first column names the output type, DevResExtAuthenticate, and the second
            // the input type, ResAuthenticate, which is the reverse of the request map above.
            string[,] copy_map = {
                {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                {"DevResExtAuthenticate.User", "ResAuthenticate.User"}
            };
            DevResExtAuthenticate output = new DevResExtAuthenticate();
            // Unlike ToReqSdkIF, this passes true, so a row added to the map above should keep the
            // same column order as the rows already there.
            new CopyValue().CopyTo(true, copy_map, input, output);
            return output;
        }
    }
}
