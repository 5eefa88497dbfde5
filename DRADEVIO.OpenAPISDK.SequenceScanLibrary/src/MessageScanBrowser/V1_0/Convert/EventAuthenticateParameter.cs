/*
 * Converts the authentication exchange in both directions. ToReqSdkIF turns a device's
 * authenticate request into the SDK's ReqAuthenticate, and ToResMessage turns the SDK's
 * ResAuthenticate back into the message library's response. Both methods build a path-pair map,
 * create an empty target and pass map, input and target to CopyValue.CopyTo. They share no state;
 * only the map contents and the boolean argument differ.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    /// <summary>
    /// Authenticateパラメータクラス。
    /// </summary>
    class EventAuthenticateParameter
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public EventAuthenticateParameter() { }

        /// <summary>
        /// IRQ型(DevReq)からIF(AppSDK)型へ変換します。
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>戻り値</returns>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // Five rows, each mapping a member of DevReqExtAuthenticate to the same-named member
            // of ReqAuthenticate. Any request member without a row here is not named to CopyTo.
            string[,] copyMap =
            {
                //[設定先，設定元]
                { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},                        { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                { "DevReqExtAuthenticate.DeviceInformation","ReqAuthenticate.DeviceInformation"},     { "DevReqExtAuthenticate.User","ReqAuthenticate.User"},
                { "DevReqExtAuthenticate.LoginInfo","ReqAuthenticate.LoginInfo"}
            };

            ReqAuthenticate output = new ReqAuthenticate();

            CopyValue cv = new CopyValue();
            cv.CopyTo(false, copyMap, input, output);

            return output;
        }

        /// <summary>
        /// IF(AppSDK)型からIRS型(DevRes)へ変換します。
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>戻り値</returns>
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // The columns keep the same layout as in ToReqSdkIF, with the message type first, even
            // though that type is now the one being created. Column order therefore does not show
            // which side is read; the first argument to CopyTo is what differs.
            string[,] copyMap =
            {
                //[設定先，設定元]
                { "DevResExtAuthenticate.Result",  "ResAuthenticate.Result" },           { "DevResExtAuthenticate.User",  "ResAuthenticate.User" },
                { "DevResExtAuthenticate.Track",   "ResAuthenticate.Track" },            { "DevResExtAuthenticate.Message",  "ResAuthenticate.Message" },
                { "DevResExtAuthenticate.UserInformation",   "ResAuthenticate.UserInformation" }
            };

            DevResExtAuthenticate output = new DevResExtAuthenticate();

            CopyValue cv = new CopyValue();
            // true, where ToReqSdkIF passes false over the same column layout.
            cv.CopyTo(true, copyMap, input, output);

            return output;
        }

    }
}
