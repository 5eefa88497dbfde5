/*
 * Builds the lower-layer DeviceCommunicationSetting from the SDK type of the same name.
 * CopyValue.CopyTo first copies the send, receive and function-version sub-settings listed in the
 * table. The SSL protocol type of the send and receive settings is then set separately by an enum
 * cast.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{

    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// Both columns hold the same paths because the SDK type and the lower-layer type use the
        /// same member names.
        /// </summary>
        private string[,] m_ParameterTable ={
											{"DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"},
											{"DeviceCommunicationSetting.ReceiveSetting","DeviceCommunicationSetting.ReceiveSetting"},
											{"DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting"}
										};


        /// <summary>
		/// CopyValue設定クラス
		/// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// SDKIFを下位IFに変換します。
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public DeviceCommunicationSetting ToMessage(IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DeviceCommunicationSetting output = new DeviceCommunicationSetting();
            //パラメータコピー
            CopyValue wkCV = new CopyValue();
            wkCV.CopyTo(true, m_ParameterTable, input, output);

            //SslProtocolTypeは個別コピーにする
            if (input.SendSetting != null)
            {
                // The cast converts by underlying numeric value, so the two SslProtocolType enums
                // must keep matching values.
                output.SendSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            //戻り値
            return output;
        }
    }
}
