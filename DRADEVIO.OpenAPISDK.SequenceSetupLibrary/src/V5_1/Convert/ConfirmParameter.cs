/*
 * Maps the confirm exchange between SDK and device-message types. A request is copied from the SDK
 * form into a new message, and a response is copied from the message into a new SDK object. Both
 * use a path table and a fresh CopyValue on each call.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using IF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
    internal class ConfirmParameter
    {
        private ConfirmParameter()
        {

        }

        public static IF.ResConfirmNS.ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            string[,] copyArray = new string[,]{
                    {"AppResExtConfirm.Result",  "ResConfirm.Result"},
                    {"AppResExtConfirm.Item",    "ResConfirm.Item"}
                    
                };
            IF.ResConfirmNS.ResConfirm output = new IF.ResConfirmNS.ResConfirm();
            CopyValue copy = new CopyValue();
            // CopyTo gets false here, where the request conversion passes true.
            copy.CopyTo(false, copyArray, input, output);

            return output;
        }

        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // Rows list the message-side path first and the SDK-side path second, as in the
            // response table.
            string[,] copyArray = new string[,]{
                { "AppReqExtConfirm.Session",             "ReqConfirm.Session" },
                    { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                    { "AppReqExtConfirm.Item",                    "ReqConfirmNS.Item" }
                };

            AppReqExtConfirm output = new AppReqExtConfirm();
            CopyValue copy = new CopyValue();

            copy.CopyTo(true, copyArray, input, output);

            return output;
        }
    }
}
