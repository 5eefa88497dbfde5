/*
 * Converts device communication settings from the sequence-scan library's type to the message
 * library's, which is aliased MessageDeviceCommunicationSetting. A path-table copy handles
 * SendSetting, ReceiveSetting and FunctionVersionSetting. After that, the SslProtocolType of the
 * send and receive settings is set separately by casting between the two libraries' enum types.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS;
using MessageDeviceCommunicationSetting = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    /// <summary>
    /// 機器環境設定共通ライブラリパラメータ変換メソッドクラス
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }

        #region 外部メソッド
        /// <summary>
        /// 機器との通信に必要な設定をSDKシーケンスからメッセージに変換
        /// </summary>
        /// <param name="input">SDKシーケンス機器環境設定通信</param>
        /// <returns>メッセージ機器環境設定通信</returns>
        public static MessageDeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            //コピー指示文字列
            string[,] CopyStringList = { 
                                        { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                                        { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                                        {"DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting"},
                                       };

            //出力用メッセージ
            var output = new MessageDeviceCommunicationSetting();

            //パラメーターのコピー
            CopyValue CopyClass = new CopyValue();
            // This copy must run first, because the assignments below dereference
            // output.SendSetting and output.ReceiveSetting. Those objects must already exist on
            // output whenever the matching input setting is non-null.
            CopyClass.CopyTo(true, CopyStringList, input, output);

            //指示情報のパラメーターのコピー SslProtocolType
            if (input.SendSetting != null)
            {
                // An explicit cast between enum types converts by underlying number, not by name.
                // For example, an input member with value 2 becomes the target member with value
                // 2, or an unnamed value if the target defines none. Because this line runs after
                // CopyTo, it overwrites whatever the copy left in this field.
                output.SendSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // The receive side has its own null check, so a missing send setting does not stop
            // this assignment.
            if (input.ReceiveSetting != null)
            {
                // The same numeric cast applies here, so send and receive can end up with
                // different protocol values if their inputs differ.
                output.ReceiveSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            // Returns the message-side settings, holding the bulk copy plus the two protocol
            // values set above.
            return output;
        }
        #endregion
    }
}
