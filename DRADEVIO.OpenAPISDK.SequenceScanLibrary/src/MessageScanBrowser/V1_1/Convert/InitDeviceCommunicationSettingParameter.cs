/*
 * Converts the SDK's DeviceCommunicationSetting into the MessageScanBrowser3_6 library's
 * DeviceCommunicationSetting. CopyTo first copies the send, receive and function-version settings
 * through a path table. The SslProtocolType of the send and receive settings is then set again by
 * an explicit enum cast.
 */
using System;
using System.Collections.Generic;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {

        }



        // DeviceCommunicationSettingを受け取り、DeviceCommunicationSettingを作成する。
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting
            ToMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {

            // The two types share a name, so each path appears twice. The left path belongs to the
            // output type.
            string[,] assignToSelf = new string[,] {

                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
            };

            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            CopyValue objCopyValue = new CopyValue();
            // This must run before the two overrides below, which read the output.SendSetting and
            // output.ReceiveSetting objects it leaves behind.
            objCopyValue.CopyTo(true, assignToSelf, input, output);


            //***** 要注意 *****
            // SslProtocolTypeが以下のケースで記述変更
            // SessionSetting.SendSetting.　　　SSLセッションの送信時のSSL有効プロトコル
            // SessionSetting.ReceiveSetting.　 SSLセッションの受信時のSSL有効プロトコル
            // ２呼出はSSLTlsEnum、IFはSSLTLSとなり不整合があるため変更
            // コピーはしておいて後で上書き

            if (input.SendSetting != null)
            {
                // output.SendSetting is used without its own null check. This relies on CopyTo
                // having filled it whenever input.SendSetting is non-null. The cast maps by
                // numeric value, so both SslProtocolType enums must give matching members the same
                // number.
                output.SendSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // When input.ReceiveSetting is null, no override runs and output.ReceiveSetting keeps
            // whatever CopyTo left there.
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }


    }
}
