/*
 * Converts the SDK DeviceCommunicationSetting into the 5.2 message type of the same name.
 * ToMessage first lets CopyValue.CopyTo fill the four settings named in the instance table. It
 * then sets SendSetting.SslProtocolType by hand with an enum cast, and that step must come after
 * CopyTo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
    /// <summary>
    /// A class for converting a parameter of the initDeviceCommunicationSetting method.
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter() { }

        /// <summary>
        /// The four rows are SendSetting, ReceiveSetting, FunctionVersionSetting and
        /// DeviceLoginSetting. Both sides use the same names because the two types share the class
        /// name.
        /// </summary>
        private string[,] ParameterTable = new string[,]{
            {
                "DeviceCommunicationSetting.SendSetting", // from
                "DeviceCommunicationSetting.SendSetting" // to
            },
            {
                "DeviceCommunicationSetting.ReceiveSetting", // from
                "DeviceCommunicationSetting.ReceiveSetting" // to
            },
            {
                "DeviceCommunicationSetting.FunctionVersionSetting", // from
                "DeviceCommunicationSetting.FunctionVersionSetting" // to
            },
            {
                "DeviceCommunicationSetting.DeviceLoginSetting", // from
                "DeviceCommunicationSetting.DeviceLoginSetting" // to
            }
        };

        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ret;
            ret = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, ParameterTable, input, ret);

            // Skipped when input has no SendSetting, in which case ret.SendSetting is left as
            // CopyTo produced it.
            if (input.SendSetting != null)
            {
                // Needs ret.SendSetting to be non-null, relying on CopyTo having filled it from
                // input.SendSetting. The cast maps between the two SslProtocolType enums by
                // underlying numeric value, so matching members must have the same numbers in both
                // enums.
                ret.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            return ret;
        }
    }
}
