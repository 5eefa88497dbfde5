/*
 * Converts the get-custom-application-setting response message into the SDK response type, copying
 * only AppButton. The whole conversion is a one-row path table, a new SDK object and a single
 * CopyValue.CopyTo call with false.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class GetCustomApplicationSettingParameter
    {
        private GetCustomApplicationSettingParameter() { }

        /// <summary>
        /// SDKIFへ変換
        /// </summary>
        /// <param name="input">Resメッセージ</param>
        /// <returns>SDKIF</returns>
        public static SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting
            ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS.AppResExtGetCustomApplicationSetting input)
        {
            // The message path is on the left and the SDK path on the right, the same layout as
            // every other table in these converters.
            string[,] ParameterTable =
            {
                { "AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton" },
            };

            SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting sdkOutIF =
                new SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ParameterTable, input, sdkOutIF);
            return sdkOutIF;
        }

    }
}
