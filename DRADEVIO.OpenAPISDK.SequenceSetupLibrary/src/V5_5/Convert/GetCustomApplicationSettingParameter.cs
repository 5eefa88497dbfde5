using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// Static-only converter for the custom application setting request and reply.
    /// </summary>
    class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// GetCustomApplicationSettingParameter
        /// </summary>
        private GetCustomApplicationSettingParameter() { }

        /// <summary>
        /// static method of int-message create function
        //  Converts OpenAPISDK SequenceSetup Library inherited class
        //  to OpenAPISDK Message Setup 5.5 library inherited class.
        /// </summary>
        /// <param name="input">input value </param>
        /// <returns>converted value</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.
        AppReqExtGetCustomApplicationSetting ToReqMessage(
            SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting input)
        {
            // Kind is the only request field, and it is echoed back in the reply table.
            string[,] conv = new string[,]
            {
                {"AppReqExtGetCustomApplicationSetting.Kind", 
                 "ReqGetCustomApplicationSetting.Kind"}
                   };
            MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.
                AppReqExtGetCustomApplicationSetting result =
                 new MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.
                     AppReqExtGetCustomApplicationSetting();
            CopyValue copyVal = new CopyValue();
            copyVal.CopyTo(true, conv, input, result);
            return result;
        }

        /// <summary>
        /// convert method of sdk-ret create function
        //  Converts OpenAPISDK Message Setup 5.5 Library inherited class
        //  to OpenAPISDK SequenceSetup Library inherited class.
        /// </summary>
        /// <param name="input">input value </param>
        /// <returns>converted value</returns>
        public static SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.
        ResGetCustomApplicationSetting ToResSdkIF(
            MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {
            // The button, kind and grouping list are copied; a reply field not listed here is
            // dropped.
            string[,] conv = new string[,] 
            {
                {"AppResExtGetCustomApplicationSetting.AppButton", 
                 "ResGetCustomApplicationSetting.AppButton"},
                {"AppResExtGetCustomApplicationSetting.Kind", 
                 "ResGetCustomApplicationSetting.Kind"},
                {"AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList", 
                 "ResGetCustomApplicationSetting.ApplicationGroupingSettingList"}
            };

            SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting result =
                 new SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();

            CopyValue copyVal = new CopyValue();
            // Passing false copies from the reply into the SDK object.
            copyVal.CopyTo(false, conv, input, result);
            return result;
        }
    }
}
