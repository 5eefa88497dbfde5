/*
 * Converts confirm requests and responses between the SequenceSetup SDK types and the MessageSetup
 * message types using two path tables and CopyValue. ToReqMessage builds an AppReqExtConfirm from
 * a ReqConfirm, and ToResSdkIF builds a ResConfirm from an AppResExtConfirm. Each call creates its
 * own result and CopyValue, sharing only the tables.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    class ConfirmParameter 
    {
        private string[,] ReqParameterTable = 
        {
            { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
            { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
            { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
        };

        /// <summary>
        /// This response mapping carries only Result and Item.
        /// </summary>
        private string[,] ResParameterTable = 
        {
            { "AppResExtConfirm.Result", "ResConfirm.Result" },
            { "AppResExtConfirm.Item", "ResConfirm.Item" }
        };

        public ConfirmParameter()
        {
        }

        public ResConfirm ToResSdkIF(AppResExtConfirm input)
        {

            ResConfirm ret = new ResConfirm();
            CopyValue copy = new CopyValue();
            // The flag is false here, while the request direction passes true.
            copy.CopyTo(false, ResParameterTable, input, ret);
            return ret;
        }
        public AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            AppReqExtConfirm ret = new AppReqExtConfirm();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, ReqParameterTable, input, ret);
            return ret;
        }
    }
}
