/*
 * Turns the sequence-layer device communication setting into the message-layer object of the same
 * class name. A member-name table drives a generic copy through CopyValue. The SSL protocol type
 * is then set by hand, and only when the input has a send setting.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS;
using ISequncePanelIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// Each row names the same path twice because input and output share the class name
        /// DeviceCommunicationSetting; as an instance field, the table is created anew for every
        /// instance.
        /// </summary>
        private string[,] ParameterTable = {
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
                {"DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"}
            };

        public InitDeviceCommunicationSettingParameter() { }
        /// <summary>
        /// InitDeviceCommunicationSetting用適合クラスに変換する
        /// </summary>
        /// <param name="input">InitDeviceCommunicationSetting用基本パラメータ保持クラス</param>
        /// <returns>InitDeviceCommunicationSetting用適合クラス</returns>
        public DeviceCommunicationSetting ToMessage(ISequncePanelIF.DeviceCommunicationSetting input)
        {
            DeviceCommunicationSetting output = new DeviceCommunicationSetting();

            //コピー系の処理は CopyValueクラスを通して行うように統一する

            CopyValue ClassCopyVal = new CopyValue();
            ClassCopyVal.CopyTo(true, ParameterTable, input, output);

            if (input.SendSetting != null)
            {
                // The explicit cast between the two enum types keeps the underlying number, so
                // their members must carry matching values; output.SendSetting must already be
                // non-null here.
                output.SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            return output;
        }
    }
}
