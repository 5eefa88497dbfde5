/*
 * Converts the custom application-button setting exchange. The request passes only a Kind value to
 * the message. The response copies the app button, the same Kind field and the grouping setting
 * list back into the SDK result. Each method builds a selector table and an empty target and calls
 * CopyTo once on a new CopyValue. The methods share no state and do no work after the copy.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    using System;


    using AppReqExtGetCustomApplicationSetting = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS.AppReqExtGetCustomApplicationSetting;
    using AppResExtGetCustomApplicationSetting = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting;
    using ReqGetCustomApplicationSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS.ReqGetCustomApplicationSetting;
    using ResGetCustomApplicationSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting;

    /// <summary>
    /// Parameter conversion class
    /// </summary>
    internal class GetCustomApplicationSettingParameter
    {
        #region [Constructor/Destructor]

        /// <summary>
        /// Private constructor
        /// </summary>
        private GetCustomApplicationSettingParameter()
        {
        }

        #endregion [Constructor/Destructor]

        #region [Request conversion function for Message from SDK I/F]

        /// <summary>
        /// Conversion function for Application button custom setting acquisition request Message message.
        /// </summary>
        /// <param name="input">Input parameter ReqGetCustomApplicationSetting</param>
        /// <returns>AppReqExtGetCustomApplicationSetting</returns>
        public static AppReqExtGetCustomApplicationSetting ToReqMessage(ReqGetCustomApplicationSetting input)
        {
            // Kind is the only row. The first column is the message-side path and the second the
            // SDK-side path.
            string[,] selector =
            {
                {"AppReqExtGetCustomApplicationSetting.Kind", "ReqGetCustomApplicationSetting.Kind"}
            };

            AppReqExtGetCustomApplicationSetting output = new AppReqExtGetCustomApplicationSetting();
            CopyValue copyValue = new CopyValue();
            // Passes true for the SDK-to-message direction.
            copyValue.CopyTo(true, selector, input, output);
            return output;
        }

        #endregion [Request conversion function for Message from SDK I/F]

        #region [Response conversion function to SDK I/F from Message]

        /// <summary>
        /// Converion function to SDK API parameter from Application button custom setting acquisition response Message.
        /// </summary>
        /// <param name="input">Input parameter AppResExtGetCustomApplicationSetting</param>
        /// <returns>ResGetCustomApplicationSetting</returns>
        public static ResGetCustomApplicationSetting ToResSdkIF(AppResExtGetCustomApplicationSetting input)
        {
            // Three rows copy AppButton, Kind and ApplicationGroupingSettingList. Kind appears in
            // both the request and response tables, so the result carries the Kind from the
            // response message, not from the original request.
            string[,] selector =
            {
                {"AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton"},
                {"AppResExtGetCustomApplicationSetting.Kind", "ResGetCustomApplicationSetting.Kind"},
                {"AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList", "ResGetCustomApplicationSetting.ApplicationGroupingSettingList"}
            };

            ResGetCustomApplicationSetting output = new ResGetCustomApplicationSetting();
            CopyValue copyValue = new CopyValue();
            // Passes false for the message-to-SDK direction. Properties not in the table keep the
            // values a new ResGetCustomApplicationSetting starts with.
            copyValue.CopyTo(false, selector, input, output);
            return output;
        }

        #endregion [Response conversion function to SDK I/F from Message]
    }
}
