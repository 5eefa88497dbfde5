/*
 * Converts authentication data both ways between the message library and the SDK's IF types.
 * ToReqSdkIF turns a DevReqExtAuthenticate request into a ReqAuthenticate. ToResMessage turns a
 * ResAuthenticate into a DevResExtAuthenticate. Each method builds a table of same-named member
 * pairs, creates an empty target and lets CopyValue.CopyTo fill it; the two methods share no
 * state.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    /// <summary>
    /// 認証時のパラメーターを変換する
    /// </summary>
    class EventAuthenticateParameter
    {
        /// <summary>
        /// イベント要求の認証情報をIFの形に変換する。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // Five sections are listed for the IF request: Session, ApplicationRegistration,
            // DeviceInformation, User and LoginInfo. A DevReqExtAuthenticate member without a row
            // is not named to CopyTo.
            string[,] relationship = new string[,] {
                { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" },
                { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
                { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" },
                { "DevReqExtAuthenticate.User", "ReqAuthenticate.User" },
                { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo" }
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();

            CopyValue copy = new CopyValue();
            // The false flag marks the direction in which the message-library object is the
            // source.
            copy.CopyTo(false, relationship, input, output);

            return output;
        }

        /// <summary>
        /// IFの認証情報をイベント応答の形に変換する。
        /// </summary>
        /// <param name="input">変換前のデータ</param>
        /// <returns>変換後のデータ</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // The columns keep the same order as in ToReqSdkIF, with the message-library name
            // first. Data now flows from the second column's type into the first.
            string[,] relationship = new string[,] {
                { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" },
                { "DevResExtAuthenticate.User", "ResAuthenticate.User" },
                { "DevResExtAuthenticate.Track", "ResAuthenticate.Track" },
                { "DevResExtAuthenticate.Message", "ResAuthenticate.Message" },
                { "DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation" }
            };

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();

            // 同名のパラメータのみコピー
            CopyValue copy = new CopyValue();
            // Because the column order is fixed, this true flag is the argument here that changes
            // with direction. Swapping it, or swapping the columns, would pair the wrong source
            // with the wrong target.
            copy.CopyTo(true, relationship, input, output);

            return output;
        }
    }
}
