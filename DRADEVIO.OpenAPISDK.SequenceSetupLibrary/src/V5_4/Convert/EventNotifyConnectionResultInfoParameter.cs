/*
 * Turns a device-side connection-result report message into the SDK report object delivered as an
 * event. It maps a single property through a selector table and a new CopyValue into a new
 * RptNotifyConnectionResultInfo. Only this event direction is handled here.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    using System;
    using System.Collections.Generic;


    using DevRptExtNotifyConnectionResultInfo = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DevRptExtNotifyConnectionResultInfoNS.DevRptExtNotifyConnectionResultInfo;
    using RptNotifyConnectionResultInfo = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo;

    /// <summary>
    /// Parameter conversion class
    /// </summary>
    internal class EventNotifyConnectionResultInfoParameter
    {
        #region [Constructor/Destructor]

        /// <summary>
        /// Private constructor
        /// </summary>
        private EventNotifyConnectionResultInfoParameter()
        {
        }

        #endregion [Constructor/Destructor]

        #region [Event conversion function to SDK I/F from Message]

        /// <summary>
        /// Converting function to SDK API parameter from connection result report Message.
        /// </summary>
        /// <param name="input">Input parameter DevRptExtNotifyConnectionResultInfo</param>
        /// <returns>RptNotifyConnectionResultInfo</returns>
        public static RptNotifyConnectionResultInfo ToRptSdkIF(DevRptExtNotifyConnectionResultInfo input)
        {
            // DeviceInformation is the only row. Its first column names the DevRptExt report type
            // and its second the SDK report type.
            string[,] selector =
            {
                {"DevRptExtNotifyConnectionResultInfo.DeviceInformation", "RptNotifyConnectionResultInfo.DeviceInformation"}
            };

            RptNotifyConnectionResultInfo output = new RptNotifyConnectionResultInfo();
            CopyValue copyValue = new CopyValue();
            // Passes false, the same value the response converters use for the message-to-SDK
            // direction.
            copyValue.CopyTo(false, selector, input, output);
            return output;
        }

        #endregion [Event conversion function to SDK I/F from Message]
    }
}
