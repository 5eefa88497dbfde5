using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    /// <summary>
    /// Class conversion of the setCustomApplicationSetting method
    /// </summary>
    class SetCustomApplicationSettingParameter
    {
        #region "Field"
        /// <summary>
        /// Parameter corresponding table (from SDK)
        /// </summary>
        private string[,] ReqParameterTable = new string[,]{
            { "AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton"},
        };
        #endregion

        /// <summary>
        ///Constructor
        /// </summary>
        public SetCustomApplicationSettingParameter()
        {
        }

        /// <summary>
        ///Convert values from the SDK(for requesting a message)
        /// </summary>
        /// <param name="input">SDK(created by the Method arguments)</param>
        /// <returns>AppReqExtSetCustomApplicationSetting(created in this method)</returns>
        public AppReqExtSetCustomApplicationSetting ToReqMessage(ReqSetCustomApplicationSetting input)
        {
            // A new request message is built per call.
            AppReqExtSetCustomApplicationSetting output = new AppReqExtSetCustomApplicationSetting();

            CopyValue copyValue = new CopyValue();
            // Only AppButton is mapped, so the request carries the button settings and nothing
            // else from the SDK object.
            copyValue.CopyTo(true, ReqParameterTable, input, output);
            return output;
        }
    }
}
