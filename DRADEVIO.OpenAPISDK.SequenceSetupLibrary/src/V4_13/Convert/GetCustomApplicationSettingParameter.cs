using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{
    // ADD-MSG  2017.01 Start
    /// <summary>
    /// Conversion class of GetCustomApplicationSettingParameter
    /// </summary>
    internal class GetCustomApplicationSettingParameter
    {
        /// <summary>　Private constructor to stop instantiation.</summary>
        private GetCustomApplicationSettingParameter() { }

        /// <summary>
        /// Convert external IF ReqGetCustomApplicationSetting to internal IF AppReqExtGetCustomApplicationSetting
        /// </summary>
        /// <param name="input">ReqGetCustomApplicationSetting</param>
        /// <returns>AppReqExtGetCustomApplicationSetting</returns>
        public static AppReqExtGetCustomApplicationSetting ToReqMessage(ReqGetCustomApplicationSetting input)
        {
            // variables required for conversion
            string[,] parameters = {
                {"AppReqExtGetCustomApplicationSetting.Kind", "ReqGetCustomApplicationSetting.Kind"}

            };

            // Kind is the only value sent. It selects which custom application setting is read.
            AppReqExtGetCustomApplicationSetting result = new AppReqExtGetCustomApplicationSetting();

            // convert parameters
            CopyValue copyVal = new CopyValue();
            // True selects the request direction.
            copyVal.CopyTo(true, parameters, input, result);

            return result;
        }

        /// <summary>
        /// Convert internal IF AppResExtGetCustomApplicationSetting to external IF ResGetCustomApplicationSetting
        /// </summary>
        /// <param name="input">AppResExtGetCustomApplicationSetting</param>
        /// <returns>ResGetCustomApplicationSetting</returns>
        public static ResGetCustomApplicationSetting ToResSdkIF(AppResExtGetCustomApplicationSetting input)
        {
            // variables required for conversion
            string[,] parameters = {
                {"AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton"},
                {"AppResExtGetCustomApplicationSetting.Kind", "ResGetCustomApplicationSetting.Kind"},
                {"AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList", "ResGetCustomApplicationSetting.ApplicationGroupingSettingList"}
            };

            // Kind is echoed back in the reply, next to the app button and the grouping list.
            ResGetCustomApplicationSetting result = new ResGetCustomApplicationSetting();

            // convert parameters
            CopyValue copyVal = new CopyValue();
            // False selects the reply direction. Names are matched through the table in
            // internal-first order.
            copyVal.CopyTo(false, parameters, input, result);

            return result;
        }
    }
    // ADD-MSG  2017.01 End
}
