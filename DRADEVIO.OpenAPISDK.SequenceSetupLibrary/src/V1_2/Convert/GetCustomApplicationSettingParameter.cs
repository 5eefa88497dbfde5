using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    /// <summary>
    /// Class conversion of the getCustomApplicationSetting method
    /// </summary>
    class GetCustomApplicationSettingParameter
    {
        #region "Field"
        /// <summary>
        /// Parameter corresponding table (to SDK)
        /// </summary>
        private string[,] ResParameterTable = new string[,]{
            { "AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton"},
        };
        #endregion

        /// <summary>
        ///Constructor
        /// </summary>
        public GetCustomApplicationSettingParameter()
        {
        }

        /// <summary>
        ///Convert values to the SDK(for responding the message)
        /// </summary>
        /// <param name="input">AppResExtGetCustomApplicationSetting(created by the device message)</param>
        /// <returns>SDK(Created in this method and the elements of return values )</returns>
        public ResGetCustomApplicationSetting ToResSdkIF(AppResExtGetCustomApplicationSetting input)
        {
            // The result is always created, even if the response holds no button setting.
            ResGetCustomApplicationSetting output = new ResGetCustomApplicationSetting();

            CopyValue copyValue = new CopyValue();
            // Only AppButton is mapped, in the message-to-SDK direction.
            copyValue.CopyTo(false, ResParameterTable, input, output);

            return output;
        }
    }
}
