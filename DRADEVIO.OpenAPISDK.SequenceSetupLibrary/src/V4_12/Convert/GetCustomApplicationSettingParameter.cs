using System;
using System.Collections.Generic;
using System.Linq;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Parameter for GetCustomApplicationSetting()
    /// </summary>
    class GetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Constructor of GetCustomApplicationSettingParameter class
        /// </summary>
        private GetCustomApplicationSettingParameter()
        {
        }

        /// <summary>
        /// <para>Convert from Request message class to input parameter class of GetCustomApplicationSetting()</para>
        /// </summary>
        /// <param name="input">The Request message class</param>
        /// <returns>The input parameter class object of GetCustomApplicationSetting()</returns>
        public static AppReqExtGetCustomApplicationSetting ToReqMessage(ReqGetCustomApplicationSetting input)
        {
            // Kind selects which custom application setting is read. It is also echoed in the
            // reply.
            String[,] filter = new String[,] {
            { "AppReqExtGetCustomApplicationSetting.Kind","ReqGetCustomApplicationSetting.Kind" },
            };
            AppReqExtGetCustomApplicationSetting output = new AppReqExtGetCustomApplicationSetting();
            CopyValue copyValue = new CopyValue();
            // The flag is true for the request direction.
            copyValue.CopyTo(true, filter, input, output);
            return output;
        }

        /// <summary>
        /// <para>Convert from returned output class of GetCustomApplicationSetting() to Response message class</para>
        /// </summary>
        /// <param name="input">The output class object of GetCustomApplicationSetting()</param>
        /// <returns>The Response message class</returns>
        public static ResGetCustomApplicationSetting ToResSdkIF(AppResExtGetCustomApplicationSetting input)
        {
            // AppButton, Kind and the grouping-setting list are the only fields returned to the
            // caller.
            String[,] filter = new String[,] {
            { "AppResExtGetCustomApplicationSetting.AppButton","ResGetCustomApplicationSetting.AppButton" },
            { "AppResExtGetCustomApplicationSetting.Kind","ResGetCustomApplicationSetting.Kind" },
            { "AppResExtGetCustomApplicationSetting.ApplicationGroupingSettingList","ResGetCustomApplicationSetting.ApplicationGroupingSettingList" },
            };
            ResGetCustomApplicationSetting output = new ResGetCustomApplicationSetting();
            CopyValue copyValue = new CopyValue();
            // The flag is false for the reply direction.
            copyValue.CopyTo(false, filter, input, output);
            return output;
        }
    }
}
