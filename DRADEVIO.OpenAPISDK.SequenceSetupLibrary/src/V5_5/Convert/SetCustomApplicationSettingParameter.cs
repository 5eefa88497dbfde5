using System;
using System.Collections.Generic;
using Req = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using ApplReq    = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS;
using App_custom = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// SDK calls the service of OpenAPI communicates by converting parameter 
    /// to the function specification.
    /// </summary>
    internal class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// The private constructor of the class.
        /// </summary>
        private SetCustomApplicationSettingParameter()
        {
        }

        /// <summary>
        /// Conversion function of a request message
        /// </summary>
        /// <param name="input">The part of the request message</param>
        /// <returns>The request message</returns>
        public static ApplReq.AppReqExtSetCustomApplicationSetting ToReqMessage(Req.ReqSetCustomApplicationSetting input)
        {
            // The value that frequently uses it in the application...
            string[,] parameterTable = new string[,] 
            {
                // OutPut(application)                          Input(SDK user)
                {"AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton"},
                {"AppReqExtSetCustomApplicationSetting.Kind", "ReqSetCustomApplicationSetting.Kind"},
                {"AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting", "ReqSetCustomApplicationSetting.ApplicationGroupingSetting"}
            };

            ApplReq.AppReqExtSetCustomApplicationSetting output = new ApplReq.AppReqExtSetCustomApplicationSetting();
            CopyValue elem = new CopyValue();
            // Only AppButton, Kind and ApplicationGroupingSetting are carried across. The last
            // table row has no trailing comma, which is valid in C#.
            elem.CopyTo(true, parameterTable, input, output);

            return output;
        }
    }
}
