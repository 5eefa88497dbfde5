/*
 * Converts the SequenceSetupLibrary DeviceCommunicationSetting into its MessageSetup5_2Library
 * counterpart. ToMessage first copies SendSetting, FunctionVersionSetting and DeviceLoginSetting
 * through CopyValue.CopyTo. It then sets SendSetting.SslProtocolType by hand with an explicit
 * cast, so that field's final value comes from the cast.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert {
    /// <summary>
    /// InitDeviceCommunicationSettingのパラメータコンバートのクラスです。
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter {
        /// <summary>
        /// パラメータコンバートテーブルです。
        /// </summary>
        private string[,] ParameterTable = {
            { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
            { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" },
            { "DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting" }
        };

        /// <summary>
        /// sequenceSDKからSDK内管理クラスへコンバートする
        /// </summary>
        /// <param name="input">DeviceCommunicationSetting</param>
        /// <returns>DeviceCommunicationSetting</returns>
        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input) {
            // オブジェクト生成
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            // パラメータごとの設定
            new CopyValue().CopyTo(true, this.ParameterTable, input, output);

            // This is skipped when input has no SendSetting; otherwise output.SendSetting must
            // already be non-null at this point, or the next line throws NullReferenceException.
            if (input.SendSetting != null) {
                // The explicit cast converts between the two libraries' SslProtocolType types, so
                // the values on both sides must correspond.
                output.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            return output;
        }
    }
}
