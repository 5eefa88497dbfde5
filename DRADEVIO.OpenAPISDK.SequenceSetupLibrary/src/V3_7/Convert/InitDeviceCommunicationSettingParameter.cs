/*
 * Builds a device-communication-setting message object from its SDK-side counterpart. The caller
 * creates an instance and calls ToMessage, which first runs the table-driven copy over the three
 * setting groups listed in the class's field table. It then sets the one member the table does not
 * carry, the SSL protocol type under SendSetting.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// Unlike the static converters beside it, this type is instantiated, and its row table is an
    /// instance field shared by every ToMessage call on that instance.
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        #region Private Member

        /// <summary>
        /// パラメータ対応表
        /// </summary>
        private string[,] ParameterTable = { 
		{"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
		{"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
		{"DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"}
        };

        #endregion

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }

        #endregion

        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            CopyValue Copier = new CopyValue();
            // Both columns of each table row hold the same dotted path, so the message and SDK
            // types are matched member name for member name.
            Copier.CopyTo(true, ParameterTable, input, output);

            // The SSL protocol type is set only when the input has a SendSetting, which keeps a
            // null input group from being dereferenced.
            if (input.SendSetting != null)
            {
                // The type is converted with an explicit cast rather than through the table. This
                // line relies on the copy above having filled output.SendSetting, because a null
                // there would throw a NullReferenceException.
                output.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            return output;
        }
    }
}
