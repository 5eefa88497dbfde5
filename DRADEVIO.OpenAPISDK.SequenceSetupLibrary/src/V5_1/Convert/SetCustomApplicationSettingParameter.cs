/*
 * Builds the protocol request for the custom application setting call from the toolkit request. A
 * three-row table pairs each request path with its toolkit path. CopyTo is then called with true
 * as its direction flag, and the new object is returned with no further assignment.
 */
using MsgReq = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS;
using SqReq = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
    /// <summary>
    /// A class for converting a parameter of the setCustomApplicationSetting method.
    /// </summary>
    internal class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// The private constructor prevents instances, so callers use the static ToReqMessage.
        /// </summary>
        private SetCustomApplicationSettingParameter() { }

        /// <summary>
        /// Copies the app button, kind and grouping setting into a new protocol request.
        /// </summary>
        public static MsgReq.AppReqExtSetCustomApplicationSetting ToReqMessage(
            SqReq.ReqSetCustomApplicationSetting input)
        {
            // In each row, the first column is a path on the protocol request and the second is
            // the same-named path on the toolkit request.
            string[,] ParamTable = new string[,]{
                { "AppReqExtSetCustomApplicationSetting.AppButton",
                        "ReqSetCustomApplicationSetting.AppButton" },
                { "AppReqExtSetCustomApplicationSetting.Kind",
                        "ReqSetCustomApplicationSetting.Kind" },
                { "AppReqExtSetCustomApplicationSetting.ApplicationGroupingSetting",
                        "ReqSetCustomApplicationSetting.ApplicationGroupingSetting" }
            };
            MsgReq.AppReqExtSetCustomApplicationSetting output =
                new MsgReq.AppReqExtSetCustomApplicationSetting();
            (new CopyValue()).CopyTo(true, ParamTable, input, output);
            return output;
        }
    }
}
