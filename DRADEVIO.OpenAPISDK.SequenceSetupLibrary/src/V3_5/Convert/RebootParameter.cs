/*
 * Builds the outgoing reboot extension message from an SDK reboot request, using a one-row field
 * table and CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    internal class RebootParameter
    {
        #region Constructor

        /// <summary>
        /// Private, so conversions go only through the static ToReqMessage.
        /// </summary>
        private RebootParameter()
        {
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Builds the reboot request; the application registration is the only field sent.
        /// </summary>
        public static AppReqExtReboot ToReqMessage( ReqReboot input )
        {
            // The left column names the message field, and the right column names the request
            // field it is filled from.
            string[,] ParameterTable = new string[,]
            {
                {"AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration"}
             };

            AppReqExtReboot AppReqExtReboot = new AppReqExtReboot();

            CopyValue oCopyValue = new CopyValue();

            // Passed as true because the object being filled is the message named in the left
            // column.
            oCopyValue.CopyTo( true, ParameterTable, input, AppReqExtReboot );

            return AppReqExtReboot;
        }

        #endregion Methods
    }
}
