/*
 * Converts the custom application setting exchange through CopyValue path tables. ToReqMessage
 * places the requested Kind into a new 5.2 request message. ToResSdkIF copies AppButton, Kind and
 * the application grouping setting list from the received message into a new SDK reply. Each call
 * uses its own CopyValue and target object, so the methods share no state.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// Converts the custom application setting request and its reply.
    /// </summary>
    internal class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Private, so the class is used only through its static methods.
        /// </summary>
        private GetCustomApplicationSettingParameter() { }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting input)
        {

            // Kind goes out in the request, and the reply table copies it back as well.
            var apiInput = new string[,] {
			{ "AppReqExtGetCustomApplicationSetting.Kind", "ReqGetCustomApplicationSetting.Kind" }
};

            var apiCData = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();

            var copy = new CopyValue();
            // true copies from the SDK request into the new message.
            copy.CopyTo(true, apiInput, input, apiCData);

            return apiCData;

        }


        /// <summary>
        /// The reply is built only from input, so its Kind is the value the device returned, not
        /// the one taken from the request.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {

            // AppButton and the grouping setting list come back together for the requested Kind.
            var apiInput = new string[,] {
			{ "AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton" },
			{ "AppResExtGetCustomApplicationSetting.Kind", "ResGetCustomApplicationSetting.Kind" },
			{ "AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList", "ResGetCustomApplicationSetting.ApplicationGroupingSettingList" }
};

            var sdkIF = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();

            var copy = new CopyValue();
            copy.CopyTo(false, apiInput, input, sdkIF);



            return sdkIF;

        }
    }
}
