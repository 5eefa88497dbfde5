/*
 * Turns a custom application setting request into a new device message. It copies three named
 * fields through CopyValue in the interface-to-message direction, then hands the message back to
 * the caller.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// Converts a custom application setting request, covering the app button, kind and grouping,
    /// into this protocol version's device message.
    /// </summary>
    class SetCustomApplicationSettingParameter
    {
        private SetCustomApplicationSettingParameter()
        {
        }

        public static AppReqExtSetCustomApplicationSetting ToReqMessage(ReqSetCustomApplicationSetting input)
        {
            // Each row reads as message path first, then request path, which is the same layout
            // the other conversions here use.
            string[,] ParameterTable = {
                { "AppReqExtSetCustomApplicationSetting.AppButton","ReqSetCustomApplicationSetting.AppButton"},
                { "AppReqExtSetCustomApplicationSetting.Kind","ReqSetCustomApplicationSetting.Kind"},
                { "AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting","ReqSetCustomApplicationSetting.ApplicationGroupingSetting"}
            };

            AppReqExtSetCustomApplicationSetting Output = new AppReqExtSetCustomApplicationSetting();
            // A new CopyValue is created for each call, so no copy state set by earlier
            // conversions, such as bOutFlg, carries over.
            new CopyValue().CopyTo(true, ParameterTable, input, Output);

            return Output;
        }
    }
}
