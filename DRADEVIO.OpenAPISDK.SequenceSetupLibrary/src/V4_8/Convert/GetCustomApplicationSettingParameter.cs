/*
 * Converts a custom application-setting request from the SDK type to the message-library type, and
 * the response back. Kind is sent in the request and also returned in the response, together with
 * AppButton and ApplicationGroupingSettingList. Both methods pass a mapping table to
 * CopyValue.CopyTo, with true on the request side and false on the response side.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    using System;
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
    /// <summary>
    /// GetCustomApplicationSettingé
    /// </summary>
    internal class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Private so the class cannot be instantiated; both conversions are static.
        /// </summary>
        private GetCustomApplicationSettingParameter()
        {
        }

        /// <summary>
        /// ReqGetCustomApplicationSettingõüGetCustomApplicationSettingé|ýðµÄ
        /// AppReqExtGetCustomApplicationSetting
        /// </summary>
        /// <param name="input">IN:</param>
        /// <returns>Í:AppReqExtGetCustomApplicationSetting</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting ToReqMessage(ReqGetCustomApplicationSetting input)
        {
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting result = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting();

            // Only Kind is sent; it selects which setting the response describes.
            string[,] mapping = {
                {"AppReqExtGetCustomApplicationSetting.Kind", "ReqGetCustomApplicationSetting.Kind"}
            };

            new CopyValue().CopyTo(true, mapping, input, result);

            return result;
        }

        /// <summary>
        /// AppResExtGetCustomApplicationSettingõüResGetCustomApplicationSettingé|ýðµÄ
        /// GetCustomApplicationSettingé|ýðµÄ
        /// </summary>
        /// <param name="input">IN:AppResExtGetCustomApplicationSetting</param>
        /// <returns>Í:ResGetCustomApplicationSetting</returns>
        public static SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {
            SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting result = new SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();

            // Kind is mapped back as well, so the response names the same kind the request asked
            // for when the message-library response supplies it.
            string[,] mapping = {
                {"AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton"},
                {"AppResExtGetCustomApplicationSetting.Kind", "ResGetCustomApplicationSetting.Kind"},
                {"AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList", "ResGetCustomApplicationSetting.ApplicationGroupingSettingList"}
            };

            // false because the message-library response is the input and the SDK response the
            // result.
            new CopyValue().CopyTo(false, mapping, input, result);

            return result;
        }
    }
}
