/*
 * Maps confirm messages in both directions by building a table of path pairs and handing it, with
 * a fresh target, to a new CopyValue. Each call creates its own output and CopyValue, so nothing
 * is shared between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    class ConfirmParameter
    {
        /// <summary>Private Constructor</summary>
        private ConfirmParameter()
        {
        }

        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // Both tables put the message-layer path in the first column and the SDK path in the
            // second. Only the boolean passed to CopyTo separates this response direction (false)
            // from the request direction (true).
            string[,] mappingDefinitionArray = { { "AppResExtConfirm.Result", "ResConfirm.Result" }
                                                , { "AppResExtConfirm.Item", "ResConfirm.Item" }
                                                };
         
            ResConfirm output = new ResConfirm();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, mappingDefinitionArray, input, output);

            return output;
        }

        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            string[,] mappingDefinitionArray = { { "AppReqExtConfirm.Session", "ReqConfirm.Session" }
                                                , { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" }
                                                , { "AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
                                                };

            // Session is mapped for the request but has no row in the response table.
            AppReqExtConfirm output = new AppReqExtConfirm();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, mappingDefinitionArray, input, output);

            return output;
        }
    }
}
