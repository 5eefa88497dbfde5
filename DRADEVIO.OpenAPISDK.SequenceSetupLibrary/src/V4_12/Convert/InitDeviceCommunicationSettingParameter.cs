/*
 * Builds the message library's DeviceCommunicationSetting from the SDK's. It first copies four
 * setting branches through a path table, then sets the SSL protocol type of the send settings by
 * hand.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS;

    /// <summary>
    /// InitDeviceCommunicationSettingのパラメータ変換を行うクラスです。
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// ParameterTable
        /// </summary>
        private string[,] ParameterTable =
        {
            { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
            { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
            { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" },
            { "DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting" }
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// SDK設定クラスオブジェクトからメッセージ通信ライブラリ設定クラスオブジェクトを生成します。
        /// </summary>
        /// <param name="input">入力となる SDK設定クラスオブジェクト</param>
        /// <returns>出力となる メッセージ通信ライブラリ設定クラスオブジェクト</returns>
        public DeviceCommunicationSetting ToMessage(SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            CopyValue copy = new CopyValue();
            DeviceCommunicationSetting output = new DeviceCommunicationSetting();

            // The table copy must run first: the manual step below writes into output.SendSetting,
            // so when input.SendSetting is non-null this call has to have filled that object, or
            // the assignment throws NullReferenceException.
            bool convertResult = copy.CopyTo(true, this.ParameterTable, input, output);

            // 手動コピー
            if (input.SendSetting != null)
            {
                // The explicit cast between the two SslProtocolType enums keeps the underlying
                // number, so the enums must match by value, not by name; an SDK value of 2 becomes
                // whichever message member is 2.
                output.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            return output;
        }
    }
}
