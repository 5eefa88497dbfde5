/*
 * Turns the device's connection-result report message into the SDK report type. It copies only
 * DeviceInformation, through a one-row path table passed to CopyValue.CopyTo with false as the
 * first argument, the same value the response conversions use.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    class EventNotifyConnectionResultInfoParameter
    {
        private EventNotifyConnectionResultInfoParameter()
        {
        }

        public static RptNotifyConnectionResultInfo ToRptSdkIF(
            MessageSetup5_2Library.IF.DevRptExtNotifyConnectionResultInfoNS.DevRptExtNotifyConnectionResultInfo input
            )
        {
            string[,] parameters =
            {
                {"DevRptExtNotifyConnectionResultInfo.DeviceInformation", "RptNotifyConnectionResultInfo.DeviceInformation"}
            };

            RptNotifyConnectionResultInfo conv = new RptNotifyConnectionResultInfo();
            // The report is converted like a response, message to SDK, hence false here.
            new CopyValue().CopyTo(false, parameters, input, conv);
            return conv;
        }
    }
}
