/*
 * Turns the device's get-custom-application-setting reply into the SDK reply by handing a one-row
 * path table to CopyValue.CopyTo with the reply-direction flag false; there is no request
 * conversion here.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    using System;

    /// <summary>
    /// Builds the SDK custom-application-setting reply from the device's message.
    /// </summary>
    class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// The private constructor leaves the static ToResSdkIF as the only way in.
        /// </summary>
        private GetCustomApplicationSettingParameter() { }

        /// <summary>
        /// appResGetCustomApplicationSetting → resGetCustomApplicationSetting
        /// </summary>
        /// <param name="input">appResGetCustomApplicationSetting</param>
        /// <returns>resGetCustomApplicationSetting</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {
            // Only the app button field is carried across.
            string[,] ParameterTable = new string[,]{
                        {"AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton"},
                    };

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ret;
            ret = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();

            var CopyValue = new CopyValue();
            // Reply fields other than the app button are not named in the table, so carrying
            // another one across means adding a row whose two paths match the properties on each
            // side.
            CopyValue.CopyTo(false, ParameterTable, input, ret);

            return ret;
        }
    }
}
