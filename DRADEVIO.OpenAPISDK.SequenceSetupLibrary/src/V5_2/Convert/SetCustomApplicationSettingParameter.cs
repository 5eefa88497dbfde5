/*
 * Builds the 5.2 custom application setting request from the SDK request. A three-row table for
 * the app button, kind and grouping setting is handed to CopyValue.CopyTo with true, so a newly
 * created message is filled from the input.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using MessageSetup52IF = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    /// <summary>
    /// Item set command parameter convert class
    /// </summary>
    internal class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Private constructor, so the class offers only its static conversion.
        /// </summary>
        private SetCustomApplicationSettingParameter()
        {
            return;
        }

        /// <summary>
        /// To request message
        /// </summary>
        /// <param name="input">request command parameter</param>
        /// <returns>request message</returns>
        public static MessageSetup52IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ToReqMessage(SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input)
        {
            // Three rows map AppButton, Kind and ApplicationGroupingSetting by members of the same
            // name. Anything else in the request is not copied.
            string[,] parameterTable = new string[,]
                {
                    {"AppReqExtSetCustomApplicationSetting.AppButton","ReqSetCustomApplicationSetting.AppButton"},
                    {"AppReqExtSetCustomApplicationSetting.Kind","ReqSetCustomApplicationSetting.Kind"},
                    {"AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting","ReqSetCustomApplicationSetting.ApplicationGroupingSetting"}
                };
            MessageSetup52IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ret = new MessageSetup52IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();
            CopyValue copy = new CopyValue();
            // true selects the direction in which the message is the target.
            copy.CopyTo(true, parameterTable, input, ret);
            return ret;
        }
    }
}
