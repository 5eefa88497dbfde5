/*
 * Converts the confirm-setting exchange between the MessageScan 4.5 message types and the
 * SequenceScan interface types. ToReqSdkIF maps an incoming DevReqExtConfirmSetting into a
 * ReqConfirmSetting. ToResMessage maps a ResConfirmSetting back into the DevResExtConfirmSetting
 * message. Each method fills a fresh object through CopyValue.CopyTo, driven by a table of
 * "Type.Member" string pairs and a direction flag.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
using ReqConfirmSetting = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConfirmSettingNS;
using DevReqExtConfirmSetting = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    class EventConfirmSettingParameter
    {
        #region "Event"

        public EventConfirmSettingParameter() { }

        #endregion

        #region "Public method"

        /// <summary>
        /// ConfirmSetting input structure converter
        /// </summary>
        ///<returns></returns>
        /// <param name="input">ConfirmSetting input structure</param>
        public static ReqConfirmSetting ToReqSdkIF(DevReqExtConfirmSetting input)
        {
            // Seven members are named, among them CategoryNode, JobTicket and CustomValue, which
            // are specific to this request; each keeps its member name across the two types.
            string[,] copyMember = {
                                    { "DevReqExtConfirmSetting.ApplicationRegistration", "ReqConfirmSetting.ApplicationRegistration" },
                                    { "DevReqExtConfirmSetting.DeviceInformation", "ReqConfirmSetting.DeviceInformation" },
                                    { "DevReqExtConfirmSetting.CategoryNode", "ReqConfirmSetting.CategoryNode" },
                                    { "DevReqExtConfirmSetting.JobTicket", "ReqConfirmSetting.JobTicket" },
                                    { "DevReqExtConfirmSetting.Session", "ReqConfirmSetting.Session" },
                                    { "DevReqExtConfirmSetting.User", "ReqConfirmSetting.User" },
                                    { "DevReqExtConfirmSetting.CustomValue", "ReqConfirmSetting.CustomValue" }
                                };
            ReqConfirmSetting result = new ReqConfirmSetting();
            CopyValue copy = new CopyValue();
            // false is the flag used when reading from the MessageScan-side type.
            copy.CopyTo(false, copyMember, input, result);
            return result;
        }

        /// <summary>
        /// ConfirmSetting output structure converter
        /// </summary>
        ///<returns></returns>
        /// <param name="input">ConfirmSetting output structure</param>
        public static DevResExtConfirmSetting ToResMessage(ResConfirmSetting input)
        {
            // The response table has a single row, so Result is the only member named for transfer
            // into the message. The MessageScan type is in the first column even though it is the
            // target here.
            string[,] copyMember = {
                                     { "DevResExtConfirmSetting.Result", "ResConfirmSetting.Result" }
                                   };
            DevResExtConfirmSetting result = new DevResExtConfirmSetting();
            CopyValue copy = new CopyValue();
            // true is the flag used when the MessageScan-side object is being written.
            copy.CopyTo(true, copyMember, input, result);
            return result;
        }

        #endregion
    }
}
