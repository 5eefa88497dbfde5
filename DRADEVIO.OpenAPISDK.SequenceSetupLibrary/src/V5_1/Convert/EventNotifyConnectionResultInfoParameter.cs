/*
 * Turns the device's connection-result notification from the message layer into the SDK report
 * type. Only DeviceInformation is carried over, through a one-row table given to CopyValue.CopyTo
 * with the flag set to false.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DevRptExtNotifyConnectionResultInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
#pragma warning disable 219

    internal class EventNotifyConnectionResultInfoParameter
    {
        private EventNotifyConnectionResultInfoParameter()
        {

        }

        public static RptNotifyConnectionResultInfo ToRptSdkIF(DevRptExtNotifyConnectionResultInfo input)
        {
            // The row is written message-first, the same layout the request converters use.
            string[,] translationTable = new string[,] {
                      {typeof(DevRptExtNotifyConnectionResultInfo).Name + @".DeviceInformation",typeof(RptNotifyConnectionResultInfo).Name + @".DeviceInformation"}
            };

            RptNotifyConnectionResultInfo output = new RptNotifyConnectionResultInfo();

            (new CopyValue()).CopyTo(false, translationTable, input, output);
            return output;
        }

    }
#pragma warning restore 219
}
