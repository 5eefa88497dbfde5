using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Converts the confirm-setting exchange between the version 4.5 message types and the common
    /// request and response types.
    /// </summary>
    internal class EventConfirmSettingParameter
    {
        public EventConfirmSettingParameter()
        {
        }
        /// <summary>
        /// Convert parameter structure to different common structure between inner type and message lib type (in nested class item)
        /// </summary>
        /// <param name="input">Convert LogMessage structure to Common library structure</param>
        /// <returns>Convert Common library structure to LogMessage structure</returns>
        public static ReqConfirmSetting ToReqSdkIF(
            MessageScan4_5Library.IF.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting input)
        {
            // (parent class item path). (child class item path)
            string[,] sConvertList = new string[,] {
                { "DevReqExtConfirmSetting.ApplicationRegistration", "ReqConfirmSetting.ApplicationRegistration"},
                { "DevReqExtConfirmSetting.DeviceInformation", "ReqConfirmSetting.DeviceInformation"},
                { "DevReqExtConfirmSetting.CategoryNode", "ReqConfirmSetting.CategoryNode"},
                { "DevReqExtConfirmSetting.JobTicket", "ReqConfirmSetting.JobTicket"},
                { "DevReqExtConfirmSetting.Session", "ReqConfirmSetting.Session"},
                { "DevReqExtConfirmSetting.User", "ReqConfirmSetting.User"},
                { "DevReqExtConfirmSetting.CustomValue", "ReqConfirmSetting.CustomValue"},
            };
            // The seven items, including JobTicket and CategoryNode, are copied by path; an item
            // missing from the list stays at the default of ReqConfirmSetting.
            ReqConfirmSetting rtnValue = new ReqConfirmSetting();

            // The false flag marks conversion into a common type.
            new CopyValue().CopyTo(false, sConvertList, input, rtnValue);

            return rtnValue;
        }
        /// <summary>
        /// Convert parameter structure to different common structure between inner type and message lib type (in nested class item)
        /// </summary>
        /// <param name="input">Convert LogMessage structure to Common library structure</param>
        /// <returns>Convert Common library structure to LogMessage structure</returns>
        public static MessageScan4_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting ToResMessage(
            ResConfirmSetting input)
        {
            // (parent class item path). (child class item path)
            string[,] sConvertList = new string[,] {
                { "DevResExtConfirmSetting.Result", "ResConfirmSetting.Result"}
            };
            // Result is the only item sent back, so any other member set on ResConfirmSetting
            // never reaches the device.
            MessageScan4_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting rtnValue = 
                new MessageScan4_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting();

            // The true flag marks conversion from a common type into the message type.
            new CopyValue().CopyTo(true, sConvertList, input, rtnValue);

            return rtnValue;
        }
    }
}
