using System;
using System.Collections.Generic;
using Com = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using App = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// SDK user takes in a setting parameter 
    /// when calls initialization processing of the OpenAPI. 
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        // The value that frequently uses it in the application...
        string[,] ParameterTable = new string[,] {
            // OutPut(application)                       Input(SDK user)
            {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
            {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
            {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
            {"DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"},
        };

        /// <summary>
        /// The constructor of the class.
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// Conversion function of a initialization parameter
        /// </summary>
        /// <param name="input">The initialization parameter of the OpenAPI SDK</param>
        /// <returns>The initialization parameter of the OpenAPI SDK application</returns>
        public App.DeviceCommunicationSetting ToMessage(Com.DeviceCommunicationSetting input)
        {
            App.DeviceCommunicationSetting output = new App.DeviceCommunicationSetting();
            CopyValue elem = new CopyValue();
            // The table copy runs first and creates the output's SendSetting. The SslProtocolType
            // assignment below depends on that object already existing.
            elem.CopyTo(true, ParameterTable, input, output);

            // SslProtocolType type conversion
            if(input.SendSetting != null)
            {
                // SslProtocolType is assigned directly because it needs a type conversion that the
                // table copy does not provide. The null check on the input keeps this line from
                // running when the caller gave no send settings. The line still depends on
                // output.SendSetting being non-null after the copy.
                output.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            return output;
        }
    }
}
