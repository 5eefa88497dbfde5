using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DevRptExtNotifyConnectionResultInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{
    // ADD-MSG  2017.01 Start
    /// <summary>
    /// Conversion class of EventNotifyConnectionResultInfoParameter
    /// </summary>
    internal class EventNotifyConnectionResultInfoParameter
    {
        /// <summary>　Private constructor to stop instantiation.</summary>
        private EventNotifyConnectionResultInfoParameter() { }

        /// <summary>
        /// Convert internal IF DevRptExtNotifyConnectionResultInfo to external IF RptNotifyConnectionResultInfo
        /// </summary>
        /// <param name="input">DevRptExtNotifyConnectionResultInfo</param>
        /// <returns>RptNotifyConnectionResultInfo</returns>
        public static RptNotifyConnectionResultInfo ToRptSdkIF(DevRptExtNotifyConnectionResultInfo input)
        {
            // variables required for conversion
            string[,] parameters = {
                {"DevRptExtNotifyConnectionResultInfo.DeviceInformation", "RptNotifyConnectionResultInfo.DeviceInformation"}
            };

            // The connection-result report carries only the device information section across to
            // the public report type.
            RptNotifyConnectionResultInfo result = new RptNotifyConnectionResultInfo();

            // convert parameters
            CopyValue copyVal = new CopyValue();
            // Like the reply conversions, this call passes false because the values go from the
            // internal report to the external one.
            copyVal.CopyTo(false, parameters, input, result);

            return result;
        }
    }
    // ADD-MSG  2017.01 End
}
