/*
 * Converts the confirm-setting exchange. The device's DevReqExtConfirmSetting request becomes an
 * SDK ReqConfirmSetting, and the SDK's ResConfirmSetting answer becomes a DevResExtConfirmSetting
 * message. Each direction builds a fresh output and hands it to CopyValue.CopyTo with its own path
 * table. The flag is false when the input is the left-column type and true when it is the
 * right-column type.
 */
using System;
using System.Collections.Generic;
using IF2_0=DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using Out=DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    internal class EventConfirmSettingParameter
    {
        string[,] m_ReqParameterTable = new string[,]
        {
            {"DevReqExtConfirmSetting.ApplicationRegistration","ReqConfirmSetting.ApplicationRegistration"},
            {"DevReqExtConfirmSetting.DeviceInformation","ReqConfirmSetting.DeviceInformation"},
            {"DevReqExtConfirmSetting.CategoryNode","ReqConfirmSetting.CategoryNode"},
            {"DevReqExtConfirmSetting.JobTicket","ReqConfirmSetting.JobTicket"},
            {"DevReqExtConfirmSetting.Session","ReqConfirmSetting.Session"},
            {"DevReqExtConfirmSetting.User","ReqConfirmSetting.User"},
            {"DevReqExtConfirmSetting.CustomValue","ReqConfirmSetting.CustomValue"}
        };

        /// <summary>
        /// Only Result has a row, so Result is the only member this table names for the reply.
        /// </summary>
        string[,] m_ResParameterTable = new string[,]
        {
            {"DevResExtConfirmSetting.Result","ResConfirmSetting.Result"}
        };

        public EventConfirmSettingParameter()
        {
        }

        /// <summary>
        /// Device request to SDK request; the flag is false.
        /// </summary>
        public Out.ReqConfirmSettingNS.ReqConfirmSetting ToReqSdkIF(IF2_0.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting input)
        {
            Out.ReqConfirmSettingNS.ReqConfirmSetting output = new Out.ReqConfirmSettingNS.ReqConfirmSetting();
            new CopyValue().CopyTo(false, this.m_ReqParameterTable, input, output);
            return output;
        }

        /// <summary>
        /// SDK answer to device message; the flag is true because the input is the right-column
        /// type.
        /// </summary>
        public IF2_0.DevResExtConfirmSettingNS.DevResExtConfirmSetting ToResMessage(Out.ResConfirmSettingNS.ResConfirmSetting input)
        {
            IF2_0.DevResExtConfirmSettingNS.DevResExtConfirmSetting output = new IF2_0.DevResExtConfirmSettingNS.DevResExtConfirmSetting();
            new CopyValue().CopyTo(true, this.m_ResParameterTable, input, output);
            return output;
        }
    }
}
