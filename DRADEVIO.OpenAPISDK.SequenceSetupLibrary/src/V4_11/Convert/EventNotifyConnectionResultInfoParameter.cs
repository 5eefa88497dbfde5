/*
 * Converts the device's connection-result report message into the SDK report type. It maps only
 * the DeviceInformation block through CopyValue.CopyTo, with the flag set to false.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class EventNotifyConnectionResultInfoParameter
    {
        private EventNotifyConnectionResultInfoParameter() { }

        /// <summary>
        /// Report converters use the ToRptSdkIF name but follow the same table-then-CopyTo steps as
        /// the response converters.
        /// </summary>
        public static SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo ToRptSdkIF(MessageSetup5_2Library.IF.DevRptExtNotifyConnectionResultInfoNS.DevRptExtNotifyConnectionResultInfo input)
        {
            string[,] extOption = new string[,]
            {
                {
                    "DevRptExtNotifyConnectionResultInfo.DeviceInformation",
                    "RptNotifyConnectionResultInfo.DeviceInformation",
                },
            };

            SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo ret = new SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo();

            CopyValue cv = new CopyValue();
            cv.CopyTo(false, extOption, input, ret);

            return ret;
        }
    }
}
