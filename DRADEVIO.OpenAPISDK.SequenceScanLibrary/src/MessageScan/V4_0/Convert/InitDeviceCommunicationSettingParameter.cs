/*
 * Turns the SDK's device communication setting into the message library's setting. It first copies
 * SendSetting, ReceiveSetting and FunctionVersionSetting through CopyValue.CopyTo, then sets each
 * SSL protocol value by an explicit cast to the message library's SslProtocolType.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// DeviceCommunicationSettingをMessageへ変換
        /// </summary>
        /// <param name="input">SDK I/F</param>
        /// <returns>Message</returns>
        public static DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // コピー情報
            string[,] copyInfo = new string[,]
            {
                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" }
                , { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" }
                , { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
            };

            // データコピー用のオブジェクトを生成
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            // コピーを実行する
            new CopyValue().CopyTo(true, copyInfo, input, output);

            // プロトコルを変換
            if (input.SendSetting != null)
            {
                // This step runs after the copy and writes into output.SendSetting, so it relies
                // on the copy having given output a SendSetting whenever input has one. The cast
                // carries the numeric value across, not the member name.
                output.SendSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // The same cast is applied on the receive side, guarded separately so that a missing
            // SendSetting does not skip it.
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
