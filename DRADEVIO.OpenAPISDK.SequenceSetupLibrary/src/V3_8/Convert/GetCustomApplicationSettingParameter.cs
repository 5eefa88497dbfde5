/*
 * Turns the device's custom application setting reply into the SDK result type. It copies one path
 * through CopyValue with the direction flag set to false, from message to SDK. The class offers no
 * request converter.
 */
using System;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    internal class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// The constructor is private, so the class cannot be instantiated and is used only through
        /// its static method.
        /// </summary>
        private GetCustomApplicationSettingParameter() { }
        /// <summary>
        /// パラメータ変換 SDK-IF方向
        /// </summary>
        public static ResGetCustomApplicationSetting ToResSdkIF(AppResExtGetCustomApplicationSetting input)
        {
            // Only the AppButton member of the custom application setting is returned.
            string[,] ParameterTable = 
            { 
                { "AppResExtGetCustomApplicationSetting.AppButton" , "ResGetCustomApplicationSetting.AppButton" }
            };

            // The returned object is the new instance created here, never the input message.
            ResGetCustomApplicationSetting output = new ResGetCustomApplicationSetting();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
