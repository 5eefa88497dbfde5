/*
 * Converts a device connection-result report message into the SDK report type. It creates an empty
 * SDK report and has a new CopyValue fill it through a one-row table of member paths. The static
 * method keeps no state, so each call is independent and returns its own object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    /// <summary>
    /// Converts a device-originated connection-result report, not a response, into the SDK report
    /// type.
    /// </summary>
    class EventNotifyConnectionResultInfoParameter
    {
        /// <summary>
        /// Private and empty, so no instance can be made and callers use the static method.
        /// </summary>
        private EventNotifyConnectionResultInfoParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo ToRptSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DevRptExtNotifyConnectionResultInfoNS.DevRptExtNotifyConnectionResultInfo input)
        {

            // Only DeviceInformation is carried over from the report.
            string[,] RptNotifyConnectionResultInfo_DevRptExtNotifyConnectionResultInfo = new string[,] {
                                                    { "DevRptExtNotifyConnectionResultInfo.DeviceInformation", "RptNotifyConnectionResultInfo.DeviceInformation" }
                                        };

            SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo notifyConnectionResultInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo();
            CopyValue copyValue = new CopyValue();
            // false is the value every response-direction conversion in these converters passes,
            // and this report flows the same way, from message to SDK type.
            copyValue.CopyTo(false, RptNotifyConnectionResultInfo_DevRptExtNotifyConnectionResultInfo, input, notifyConnectionResultInfo);

            return notifyConnectionResultInfo;

        }
    }
}
