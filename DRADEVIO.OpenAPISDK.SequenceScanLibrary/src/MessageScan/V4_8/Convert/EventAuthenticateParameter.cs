/*
 * Converts user-authentication traffic in both directions between the message library and the
 * sequence-scan library. ToReqSdkIF turns a device request, DevReqExtAuthenticate, into a
 * ReqAuthenticate for the SDK side. ToResMessage turns the SDK's ResAuthenticate result back into
 * a DevResExtAuthenticate to send as the reply. Both methods build a local table of property-path
 * pairs and pass it, with the input and a new output object, to a new CopyValue. The two methods
 * share no state and can be called in any order.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;
using DevReqExtAuthenticate = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate;
using DevResExtAuthenticate = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    /// <summary>
    /// ユーザー認証(要求)(応答)変換メソッドクラス
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventAuthenticateParameter()
        {
        }

        #region 外部メソッド
        /// <summary>
        /// ユーザー認証(要求)変換メソッド
        /// </summary>
        /// <param name="input">ユーザー認証(要求)</param>
        /// <returns>ユーザー認証要求</returns>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            //データコピー指示文字列
            string[,] CopyStringList = { 
                                        { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" },
                                        { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
                                        { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" },
                                        { "DevReqExtAuthenticate.User", "ReqAuthenticate.User" },
                                        { "DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue" },
                                        { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo" },
                                        { "DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType" },
                                       };

            //ユーザー認証要求
            var ret = new ReqAuthenticate();

            //パラメーターのコピー
            CopyValue CopyClass = new CopyValue();
            // Seven paths are copied, including LoginInfo, CustomAuthValue and AuthenticationType.
            // The first column names the input type, and this inbound direction passes false.
            CopyClass.CopyTo(false, CopyStringList, input, ret);

            return ret;
        }

        /// <summary>
        /// ユーザー認証(応答)変換メソッド
        /// </summary>
        /// <param name="input">ユーザー認証の処理結果(応答)</param>
        /// <returns>ユーザー認証(応答)</returns>
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            //データコピー指示文字列
            string[,] CopyStringList = { 
                                        { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" },
                                        { "DevResExtAuthenticate.User", "ResAuthenticate.User" },
                                        { "DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo" },
                                        { "DevResExtAuthenticate.GUID", "ResAuthenticate.GUID" },
                                       };

            //ユーザー認証(応答)
            var ret = new DevResExtAuthenticate();

            //パラメーターのコピー
            CopyValue CopyClass = new CopyValue();
            // Here the columns run against the data flow: the first column names
            // DevResExtAuthenticate, which is the output, and the second names the input,
            // ResAuthenticate. So in every table of these converters the message-library path
            // comes first, and the flag is true in each call where that message-library object is
            // the destination.
            CopyClass.CopyTo(true, CopyStringList, input, ret);

            // The reply returned here carries the four members listed above: Result, User,
            // RequestInfo and GUID.
            return ret;
        }
        #endregion
    }
}
