/*
 * Builds the MessageSetup5_2Library DeviceCommunicationSetting from the SequenceSetupLibrary one.
 * It first runs a CopyValue pass driven by this instance's three-row path table, then converts the
 * SSL protocol type by hand.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    /// <summary>
    /// Unlike the static converters beside it, this class is instantiated and keeps its table in an
    /// instance field. Both columns of each row hold the same path because the source and
    /// destination types share the name DeviceCommunicationSetting.
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        ///  複写先パラメーター設定(SdkBridge→SDK)Table
        /// </summary>
        private string[,] ParameterTable = {
                                            {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                                            {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
                                            {"DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"}
                                      };

        /// <summary>
        ///  IF情報構築処理。
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting reqIfInfo = new MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            // パラメーター複写
            new CopyValue().CopyTo(true, this.ParameterTable, input, reqIfInfo);
            // The SSL protocol type is converted only when the input has a send setting; with a
            // null SendSetting, the output keeps whatever the table copy produced.
            if (input.SendSetting != null)
            {
                // A direct cast between the two enum types maps by underlying number, so a source
                // value of 2 becomes the target member whose value is 2. reqIfInfo.SendSetting is
                // dereferenced here, so the copy above must already have filled it.
                reqIfInfo.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            return reqIfInfo;
        }
    }
}
