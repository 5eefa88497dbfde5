/*
 * Converts the application-start notification. ToReqSdkIF copies registration, device information
 * and language code from DevReqExtConnect into a new ReqConnect. ToResMessage copies Result and
 * Session from the SDK's ResConnect into a new DevResExtConnect for the reply. The conversion
 * itself is handed to CopyValue.CopyTo, driven by tables of path strings.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS;
using DevReqExtConnect = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConnectNS.DevReqExtConnect;
using DevResExtConnect = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS.DevResExtConnect;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    /// <summary>
    /// アプリ開始の通知(要求)(応答)変換メソッドクラス
    /// </summary>
    internal class EventConnectParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventConnectParameter()
        {
        }

        #region 外部メソッド
        /// <summary>
        /// アプリ開始の通知(要求)変換メソッド
        /// </summary>
        /// <param name="input">アプリ開始の通知(要求)</param>
        /// <returns>アプリ開始の通知要求</returns>
        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            //データコピー指示文字列
            string[,] CopyStringList = { 
                                        { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
                                        { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" },
                                        { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" },
                                       };

            //アプリ開始の通知要求
            var ret = new ReqConnect();

            //パラメーターのコピー
            CopyValue CopyClass = new CopyValue();
            // This request table has no Session or User rows, unlike most request tables here. The
            // session is first supplied by the SDK side in the reply below.
            CopyClass.CopyTo(false, CopyStringList, input, ret);

            return ret;
        }

        /// <summary>
        /// アプリ開始の通知(応答)変換メソッド
        /// </summary>
        /// <param name="input">アプリ開始の通知の処理結果(応答)</param>
        /// <returns>アプリ開始の通知(応答)</returns>
        public static DevResExtConnect ToResMessage(ResConnect input)
        {
            //データコピー指示文字列
            string[,] CopyStringList = { 
                                        { "DevResExtConnect.Result", "ResConnect.Result" },
                                        { "DevResExtConnect.Session", "ResConnect.Session" },
                                       };

            //アプリ開始の通知(応答)
            var ret = new DevResExtConnect();

            //パラメーターのコピー
            CopyValue CopyClass = new CopyValue();
            // Session is listed beside Result, so the session value that the SDK side placed in
            // ResConnect is among the members named for the device reply.
            CopyClass.CopyTo(true, CopyStringList, input, ret);

            return ret;
        }
        #endregion
    }
}
