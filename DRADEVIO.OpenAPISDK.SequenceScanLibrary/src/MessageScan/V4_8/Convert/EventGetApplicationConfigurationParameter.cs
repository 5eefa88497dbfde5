/*
 * Converts the get-application-configuration exchange. Through ToReqSdkIF, an incoming
 * DevReqExtGetApplicationConfiguration with registration, device information, session and user
 * becomes a ReqGetApplicationConfiguration. Through ToResMessage, the SDK's
 * ResGetApplicationConfiguration becomes the outgoing DevResExtGetApplicationConfiguration. In
 * both methods a two-column string table lists which paths pair up, and CopyValue.CopyTo copies
 * into an output object created just before the call.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS;
using DevReqExtGetApplicationConfiguration = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration;
using DevResExtGetApplicationConfiguration = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    /// <summary>
    /// アプリケーション設定の取得(要求)(応答)変換メソッドクラス
    /// </summary>
    internal class EventGetApplicationConfigurationParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetApplicationConfigurationParameter()
        {
        }

        #region 外部メソッド
        /// <summary>
        /// アプリケーション設定の取得(要求)変換メソッド
        /// </summary>
        /// <param name="input">アプリケーション設定の取得(要求)</param>
        /// <returns>アプリケーション設定の取得要求</returns>
        public static ReqGetApplicationConfiguration ToReqSdkIF(DevReqExtGetApplicationConfiguration input)
        {
            //データコピー指示文字列
            string[,] CopyStringList = { 
                                        { "DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration" },
                                        { "DevReqExtGetApplicationConfiguration.DeviceInformation", "ReqGetApplicationConfiguration.DeviceInformation" },
                                        { "DevReqExtGetApplicationConfiguration.Session", "ReqGetApplicationConfiguration.Session" },
                                        { "DevReqExtGetApplicationConfiguration.User", "ReqGetApplicationConfiguration.User" },
                                       };

            //アプリケーション設定の取得要求
            var ret = new ReqGetApplicationConfiguration();

            //パラメーターのコピー
            CopyValue CopyClass = new CopyValue();
            // There are four rows, each with the same member name on both sides. The flag is
            // false, as in every call here where the first column's type is the input.
            CopyClass.CopyTo(false, CopyStringList, input, ret);

            // Returns the ReqGetApplicationConfiguration that CopyTo filled in as its destination.
            return ret;
        }

        /// <summary>
        /// アプリケーション設定の取得(応答)変換メソッド
        /// </summary>
        /// <param name="input">アプリケーション設定の取得の処理結果(応答)</param>
        /// <returns>アプリケーション設定の取得(応答)</returns>
        public static DevResExtGetApplicationConfiguration ToResMessage(ResGetApplicationConfiguration input)
        {
            //データコピー指示文字列
            string[,] CopyStringList = { 
                                        { "DevResExtGetApplicationConfiguration.Result", "ResGetApplicationConfiguration.Result" },
                                        { "DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting", "ResGetApplicationConfiguration.ImageTransferProtocolSetting" },
                                       };

            //アプリケーション設定の取得(応答)
            var ret = new DevResExtGetApplicationConfiguration();

            //パラメーターのコピー
            CopyValue CopyClass = new CopyValue();
            // The reply carries Result and ImageTransferProtocolSetting. The first column names
            // the destination DevResExt type, so in this method a row reads from output to input,
            // the opposite of ToReqSdkIF.
            CopyClass.CopyTo(true, CopyStringList, input, ret);

            // The returned object is the one CopyTo wrote into; this method adds no defaults or
            // checks of its own after the copy.
            return ret;
        }
        #endregion
    }
}
