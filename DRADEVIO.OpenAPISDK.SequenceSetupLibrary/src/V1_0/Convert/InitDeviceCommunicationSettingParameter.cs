/*
 * Turns the SDK device-communication settings into the MessageSetup5_2 DeviceCommunicationSetting.
 * SendSetting, FunctionVersionSetting and DeviceLoginSetting are copied by table, and
 * SslProtocolType is then set by hand.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// ReqMessageとパラメータProfileの情報テーブル
        /// </summary>
        private string[,] ParameterTable = new string[,]
        {
{"DeviceCommunicationSetting.SendSetting"                                     , "DeviceCommunicationSetting.SendSetting"},
{"DeviceCommunicationSetting.FunctionVersionSetting"                          , "DeviceCommunicationSetting.FunctionVersionSetting"},
{"DeviceCommunicationSetting.DeviceLoginSetting"                              , "DeviceCommunicationSetting.DeviceLoginSetting"},
};

        #region " public methods "

        /// <summary>
        /// ReqMessageの作成（通信設定情報初期化時）
        /// </summary>
        /// <param name="input">ライブラリ設定情報</param>
        /// <returns>ReqMessage</returns>
        public DeviceCommunicationSetting ToMessage(SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DeviceCommunicationSetting output = new DeviceCommunicationSetting();
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, ParameterTable, input, output);

            // The enum is cast across the two namespaces, which keeps the underlying number, so
            // each SDK SslProtocolType value must share its number with the message-side member.
            // The line writes into output.SendSetting, so it relies on CopyTo having created that
            // object whenever input.SendSetting is non-null.
            if (input.SendSetting != null)
            {
                output.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            return output;
        }

        #endregion
    }
}
