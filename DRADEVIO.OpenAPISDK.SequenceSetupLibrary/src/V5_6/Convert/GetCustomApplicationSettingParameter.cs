/*
 * Converts custom application setting reads. ToReqMessage copies the requested kind into a new
 * internal message, and ToResSdkIF copies the app button, the kind and the grouping setting list
 * into a new SDK response. Each method builds a path table with the message side in the first
 * column and passes it, with a direction flag, to its own CopyValue. The methods share nothing.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    /// <summary>
    /// Converter for reading custom application settings.
    /// </summary>
    class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Private constructor, since the class only offers static conversions.
        /// </summary>
        private GetCustomApplicationSettingParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting input)
        {

            // Kind is sent with the request and also comes back in the response. That lets the
            // caller match a response to the kind it asked for.
            string[,] AppReqExtGetCustomApplicationSetting_ReqGetCustomApplicationSetting_ = new string[,] {
                                                { "AppReqExtGetCustomApplicationSetting.Kind", "ReqGetCustomApplicationSetting.Kind" }
                                        };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();
            CopyValue copyValue = new CopyValue();
            // true is the request-direction flag shared by every ToReqMessage. The Kind row is the
            // only member the message receives from this call.
            copyValue.CopyTo(true, AppReqExtGetCustomApplicationSetting_ReqGetCustomApplicationSetting_, input, output);


            return output;

        }

        /// <summary>
        /// The response takes Kind from the internal reply, not from the request that asked for it,
        /// so this method needs only the reply as input.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {

            // Grouping settings are copied as a whole list, together with the app button and the
            // kind.
            string[,] ResGetCustomApplicationSetting_AppResExtGetCustomApplicationSetting = new string[,] {
                                                { "AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton"},
                                                { "AppResExtGetCustomApplicationSetting.Kind", "ResGetCustomApplicationSetting.Kind"},
                                                { "AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList", "ResGetCustomApplicationSetting.ApplicationGroupingSettingList"}
                                        };

            SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting resGetCustomApplicationSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();
            CopyValue copyValue = new CopyValue();
            // false is the response-direction flag. The table has no Result row, so Result is not
            // one of the members mapped here.
            copyValue.CopyTo(false, ResGetCustomApplicationSetting_AppResExtGetCustomApplicationSetting, input, resGetCustomApplicationSetting);

            return resGetCustomApplicationSetting;

        }
    }
}
