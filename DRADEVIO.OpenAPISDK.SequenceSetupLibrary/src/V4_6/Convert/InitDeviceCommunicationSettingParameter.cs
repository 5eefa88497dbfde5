/*
 * Converts the SDK interface DeviceCommunicationSetting into the message-library type of the same
 * name. ToMessage first passes the three-row instance table to CopyValue.CopyTo. It then sets the
 * SSL protocol type directly, casting between the SslProtocolType enums of the two namespaces.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// 変換時のパラメータテーブルクラス
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// パラメータテーブル
        /// </summary>
        private string[,] ParameterTable = 
        {
            {"DeviceCommunicationSetting.SendSetting",            "DeviceCommunicationSetting.SendSetting"},
            {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
            {"DeviceCommunicationSetting.DeviceLoginSetting",     "DeviceCommunicationSetting.DeviceLoginSetting"}
        };

        public InitDeviceCommunicationSettingParameter() { }
        
        #region To System.Messsage.DeviceCommunicationSetting
        
        /// <summary>
        /// System.Messsage.DeviceCommunicationSetting中継クラスへの値変換メソッド
        /// </summary>
        /// <param name="input">アプリからの受信データ</param>
        /// <returns>変換後のパラメータデータ</returns>
        public DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DeviceCommunicationSetting ret = new DeviceCommunicationSetting();

            CopyValue cls = new CopyValue();
            // This call comes before the SSL step. That step reads ret.SendSetting, so it relies
            // on this call having filled ret.SendSetting whenever input.SendSetting is set.
            cls.CopyTo(true, ParameterTable, input, ret);

            //SSLプロトコル形式設定
            if(input.SendSetting != null)
            {
                // An explicit enum cast keeps the underlying numeric value, so the two
                // SslProtocolType enums must number their members the same way. The step is
                // skipped when input.SendSetting is null.
                ret.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            return ret;
        }
      
        #endregion
    }
}
