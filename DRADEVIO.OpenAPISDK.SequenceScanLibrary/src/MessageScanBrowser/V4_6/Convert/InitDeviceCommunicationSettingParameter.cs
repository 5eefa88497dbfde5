/*
 * Converts the SDK's device communication setting into the message library's setting of the same
 * name. The method first lets a new CopyValue instance copy the send, receive and function-version
 * settings, then sets the SSL protocol type on the send and receive settings by an explicit enum
 * cast. Because the cast runs after the copy, it decides the final value of those two fields; it
 * relies on the copy having created the nested objects on the result.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// Convert関連第2章付録9.2を参照
    /// </summary> 
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }
        #region メソッド
        /// <summary>
        /// SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSettingオブジェクトから
        /// MessageXXXLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSettingオブジェクトへの変換を行う
        /// </summary>
        /// <param name="input">SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSettingオブジェクト</param>
        /// <returns>MessageXXXLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSettingオブジェクト</returns>
        public static MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // CopyValue処理
            string[,] list = new string[,]{
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
            };

            MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting result = new MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            CopyValue copyVal = new CopyValue();
            // true marks the SDK input; the nested SslProtocolType values are written again below.
            copyVal.CopyTo(true, list, input, result);

            // The null check guards only the input side: when input.SendSetting is set,
            // result.SendSetting must already exist after the copy, or the next line throws
            // NullReferenceException.
            if (input.SendSetting != null)
            {
                // An explicit cast between two enum types keeps the underlying number, so an SDK
                // value of 2 becomes the message value 2; the two enums must use the same numbers
                // for the same protocols.
                result.SendSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if (input.ReceiveSetting != null)
            {
                // Same cast as for the send setting, applied to the receive side under the same
                // precondition on result.ReceiveSetting.
                result.ReceiveSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return result;
        }
        #endregion
    }
}
