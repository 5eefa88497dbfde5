/*
 * Maps the custom-application-setting response message onto a new SDK result through a single
 * CopyValue table row; this class offers no request direction.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    /// <summary>
    /// Static-only converter for the custom application setting response.
    /// </summary>
    class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Private; the class is used only through its static method.
        /// </summary>
        private GetCustomApplicationSettingParameter()
        {
        }

        public static IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {
            // AppButton is the only section carried into the SDK result.
            string[,] ParameterTable =
                new string[,]{
                                { "AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton"}
                            };
            IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting output = new IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();

            // False because the message, named in the left column, is the source and the new SDK
            // result is the target.
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;

        }

    }
}
