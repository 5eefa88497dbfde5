/*
 * Converts an SDK reboot request into the matching reboot message by handing a one-row path table
 * to the shared CopyValue copier. The input and output types differ, so the only link between them
 * is the row that pairs their ApplicationRegistration members.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class RebootParameter
    {
        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private RebootParameter() { }

        #endregion

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.ReqReboot input)
        {
            // Each row pairs a dotted path on the message type with the matching dotted path on
            // the SDK request type.
            string[,] ParameterTable = { 
		        {"AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration"}
            };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS.AppReqExtReboot();

            CopyValue Copier = new CopyValue();

            Copier.CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }
}
