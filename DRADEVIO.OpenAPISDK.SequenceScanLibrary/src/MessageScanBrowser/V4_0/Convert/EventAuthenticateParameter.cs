/*
 * Converts the user-authentication exchange in both directions. An incoming DevReqExtAuthenticate
 * request becomes the SDK's ReqAuthenticate, and the SDK's ResAuthenticate answer becomes the
 * DevResExtAuthenticate reply. Each method builds a name-pairing table, creates an empty output
 * and lets a new CopyValue fill it, so nothing outlives a call. In both tables the first column
 * names the message-library type and the second the SDK type, whichever of the two is the input.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// ユーザ認証要求前後変換クラス
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// インスタンス生成メソッド
        /// </summary>
        /// <returns></returns>
        public EventAuthenticateParameter()
        {

        }

        /// <summary>
        /// ユーザ認証要求型変換(Req_S <- 4.0)
        /// </summary>
        /// <param name="input">変換前パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // Five request properties are carried over with unchanged names; here the first column
            // names the source.
            string[,] conversionField = new string[,]
            {
                {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                {"DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
                {"DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"}
            };
            ReqAuthenticate output = new ReqAuthenticate();
            // The flag is false because the input is the message-library request.
            new CopyValue().CopyTo(false, conversionField, input, output);
            return output;
        }

        /// <summary>
        /// ユーザ認証応答型変換(Res_S -> 4.0)
        /// </summary>
        /// <param name="input">変換前パラメータ</param>
        /// <returns>変換後パラメータ</returns>
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // The message-library type still comes first even though it is now the output, so here
            // the first column names the target and the second the source.
            string[,] conversionField = new string[,]
            {
                {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
                {"DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
                {"DevResExtAuthenticate.Message", "ResAuthenticate.Message"},
                {"DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"}
            };
            DevResExtAuthenticate output = new DevResExtAuthenticate();
            // The flag is true, matching every method in these files whose output is a
            // message-library type.
            new CopyValue().CopyTo(true, conversionField, input, output);
            return output;
        }

    }
}
