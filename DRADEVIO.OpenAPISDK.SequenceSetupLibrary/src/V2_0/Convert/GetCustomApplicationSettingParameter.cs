using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// Convert parameter class
    /// </summary>
    class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Static-only class; the private constructor prevents instances.
        /// </summary>
        private GetCustomApplicationSettingParameter() { }

        /// <summary>
        /// Response parameter conversion (for implementing API)
        /// </summary>
        /// <param name="input">messages response parameter</param>
        /// <returns>SDK I/F response parameter</returns>
        public static ResGetCustomApplicationSetting ToResSdkIF(AppResExtGetCustomApplicationSetting input)
        {
            // Only AppButton is mapped. Any other member of the response is not carried over to
            // the SDK I/F.
            string[,] ParameterTable = 
            {
                {"AppResExtGetCustomApplicationSetting.AppButton",                   "ResGetCustomApplicationSetting.AppButton"},
			};

            //Instantiate the SDK I/F response parameter class
            ResGetCustomApplicationSetting output = new ResGetCustomApplicationSetting();

            //Copy the parameter to the response parameter of SDK I/F
            CopyValue cv = new CopyValue();
            // Response direction (false): message to SDK I/F.
            cv.CopyTo(false, ParameterTable, input, output);

            //Return the output parameter
            return output;
        }
    }
}
