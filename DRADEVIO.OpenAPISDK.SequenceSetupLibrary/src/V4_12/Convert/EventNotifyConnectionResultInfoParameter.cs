using System;
using System.Collections.Generic;
using System.Linq;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DevRptExtNotifyConnectionResultInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Parameter for EventNotifyConnectionResultInfo()
    /// </summary>
    class EventNotifyConnectionResultInfoParameter
    {
        /// <summary>
        /// Constructor of EventNotifyConnectionResultInfoParameter class
        /// </summary>
        private EventNotifyConnectionResultInfoParameter()
        {
        }

        /// <summary>
        /// <para>Convert from Notice message class to output parameter class of EventNotifyConnectionResultInfo()</para>
        /// </summary>
        /// <param name="input">The Notice message class</param>
        /// <returns>The output parameter class object of EventNotifyConnectionResultInfo()</returns>
        public static RptNotifyConnectionResultInfo ToRptSdkIF(DevRptExtNotifyConnectionResultInfo input)
        {
            // A connection-result notice comes from the device unasked, and only its
            // DeviceInformation is passed on to the kit's report type.
            String[,] filter = new String[,] {
            { "DevRptExtNotifyConnectionResultInfo.DeviceInformation","RptNotifyConnectionResultInfo.DeviceInformation" },
            };
            RptNotifyConnectionResultInfo output = new RptNotifyConnectionResultInfo();
            CopyValue copyValue = new CopyValue();
            // The flag is false, in the same way as the reply conversions.
            copyValue.CopyTo(false, filter, input, output);
            return output;
        }
    }
}
