/*
 * Copies the SDK's DeviceCommunicationSetting into the library type of the same name.
 * CopyValue.CopyTo first handles SendSetting, ReceiveSetting and FunctionVersionSetting.
 * SslProtocolType is then set by hand on the send and receive settings, converting between the two
 * namespaces' SslProtocolType enums.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// The parameter is fully qualified because the bare name refers to the library type
        /// imported above. That is why both table columns carry the same names.
        /// </summary>
        public static DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            //Note:浅いコピーを行う引数が文字列と値の場合は必ず名称を結合して親クラス直下に含めること
            string[,] baseAssemblyArray = new string[,]{
                {"DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting","DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting"},
            }; ;
            DeviceCommunicationSetting output = new DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, baseAssemblyArray, input, output);
            // This step runs after CopyTo, so it overwrites whatever the copy left in the field.
            // The null check skips a missing input SendSetting. The code then writes through
            // output.SendSetting, so that object must be non-null whenever the input's is.
            if (input.SendSetting != null)
            {
                // The explicit enum cast maps by numeric value, not by member name, so the two
                // SslProtocolType enums must keep matching numbers.
                output.SendSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // Same handling as for SendSetting: it is skipped when the input has no ReceiveSetting
            // and needs output.ReceiveSetting to be set otherwise.
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            return output;
        }
    }
}
