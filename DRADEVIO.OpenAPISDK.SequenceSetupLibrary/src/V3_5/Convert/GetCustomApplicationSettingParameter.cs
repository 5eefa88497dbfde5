/*
 * Converts the device's custom application setting reply into the kit's response type. A one-row
 * path table limits the copy to the application button data, and CopyTo runs with the
 * response-direction flag.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    internal class GetCustomApplicationSettingParameter
    {
        #region Constructor

        private GetCustomApplicationSettingParameter()
        {
        }

        #endregion Constructor

        #region Methods


        /// <summary>
        /// Converts the custom application setting response, copying only the application button
        /// data.
        /// </summary>
        public static ResGetCustomApplicationSetting ToResSdkIF( AppResExtGetCustomApplicationSetting input )
        {
            // Only AppButton has a row, so no other property of the reply reaches the kit
            // response.
            string[,] ParameterTable = new string[,]
            {
                {"AppResExtGetCustomApplicationSetting.AppButton", "ResGetCustomApplicationSetting.AppButton"}
            };

            ResGetCustomApplicationSetting ResGetCustomApplicationSetting = new ResGetCustomApplicationSetting();

            CopyValue oCopyValue = new CopyValue();

            // False: copy from the device message into the kit object.
            oCopyValue.CopyTo( false, ParameterTable, input, ResGetCustomApplicationSetting );

            // Returns the filled object; any property that CopyTo did not set stays at its
            // default.
            return ResGetCustomApplicationSetting;
        }


        #endregion Methods
    }
}
