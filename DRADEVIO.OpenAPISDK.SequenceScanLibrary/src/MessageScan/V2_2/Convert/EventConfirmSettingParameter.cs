/*
 * Converts a confirm-setting exchange: ToReqSdkIF maps the device request onto the SDK
 * ReqConfirmSetting and ToResMessage maps the SDK answer back to the device response, each through
 * its own path table and CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_2.Convert
{
    class EventConfirmSettingParameter
    {
        /// <summary>
        /// Seven request members; JobTicket and CategoryNode are carried together with the session,
        /// user and registration data.
        /// </summary>
        private string[,] m_ReqParameterTable = new string[, ]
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
        /// A single row: Result is the only member of the SDK answer given to CopyTo for the
        /// response message.
        /// </summary>
        private string[, ] m_ResParameterTable = new string[, ] 
        {
            {"DevResExtConfirmSetting.Result","ResConfirmSetting.Result"}
        };

        public EventConfirmSettingParameter() { }

        public IF.ReqConfirmSettingNS.ReqConfirmSetting ToReqSdkIF(DevReqExtConfirmSetting input)
        {
            IF.ReqConfirmSettingNS.ReqConfirmSetting outputObj = new IF.ReqConfirmSettingNS.ReqConfirmSetting();

            CopyValue cpyVal = new CopyValue();
            // false for the library-to-SDK direction, as in the other V2_2 converters.
            cpyVal.CopyTo(false, m_ReqParameterTable, input, outputObj);
            return outputObj;

        }

        public DevResExtConfirmSetting ToResMessage(IF.ResConfirmSettingNS.ResConfirmSetting input)
        {
            DevResExtConfirmSetting outputObj = new DevResExtConfirmSetting();

            CopyValue cpyVal = new CopyValue();
            // true, with the left column naming the DevResExtConfirmSetting output.
            cpyVal.CopyTo(true, m_ResParameterTable, input, outputObj);
            return outputObj;
        
        }
    }
}
