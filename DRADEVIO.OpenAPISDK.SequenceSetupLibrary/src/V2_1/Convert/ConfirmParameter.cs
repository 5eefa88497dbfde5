/*
 * Converts Confirm data between SDK parameter classes and message-library classes in both
 * directions. Each method builds a table of paired property paths and passes it, with a direction
 * flag, to a generic CopyValue copy into a newly created target object.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS;
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;

    /// <summary>
    /// Confirm設定値
    /// </summary>
    internal class ConfirmParameter
    {
        private ConfirmParameter()
        {
        }

        /// <summary>
        /// MessageLib(response) → APIパラメータ変換処理
        /// </summary>
        /// <param name="input">MessageLib(response)</param>
        /// <returns>APIパラメータ</returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // The first column names message-library properties and the second the SDK properties,
            // the same layout as in ToReqMessage.
            string[,] lstReqData =
            {
                { "AppResExtConfirm.Result", "ResConfirm.Result" },
                { "AppResExtConfirm.Item", "ResConfirm.Item" },
            };

            ResConfirm output = new ResConfirm();
            CopyValue cpVal = new CopyValue();

            // The flag passed is false here for the response direction, while ToReqMessage passes
            // true.
            cpVal.CopyTo(false, lstReqData, input, output);

            return output;
        }

        /// <summary>
        /// APIパラメータ → MessageLib(request)変換処理
        /// </summary>
        /// <param name="input">APIパラメータ</param>
        /// <returns>MessageLib(request)</returns>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // Session, registration and item are the only paths listed, so they are the only
            // values this table maps.
            string[,] lstReqData =
            {
                { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" },
            };

            // A new request object is returned on every call; no caller object is reused.
            AppReqExtConfirm output = new AppReqExtConfirm();
            CopyValue cpVal = new CopyValue();

            cpVal.CopyTo(true, lstReqData, input, output);

            return output;
        }
    }
}
