using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    /// <summary>
    /// Static-only converter for the unsolicited connection-result report from the device.
    /// </summary>
    class EventNotifyConnectionResultInfoParameter
    {
        /// <summary>
        /// EventNotifyConnectionResultInfoParameter
        /// </summary>
        private EventNotifyConnectionResultInfoParameter() { }

        /// <summary>
        /// convert method of sdk-dsic-ntf create function
        //  Converts OpenAPISDK Message Setup 5.5 Library inherited class
        //  to OpenAPISDK SequenceSetup Library inherited class.
        /// </summary>
        /// <param name="input">input value </param>
        /// <returns>converted value</returns>
        public static OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.
        RptNotifyConnectionResultInfo ToRptSdkIF(
            MessageSetup5_2Library.IF.DevRptExtNotifyConnectionResultInfoNS.
            DevRptExtNotifyConnectionResultInfo input)
        {
            // Only the device information section of the report is copied.
            string[,] conv = new string[,] 
            {
                {"DevRptExtNotifyConnectionResultInfo.DeviceInformation", 
                 "RptNotifyConnectionResultInfo.DeviceInformation"}
                   };

            OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.
            RptNotifyConnectionResultInfo result =
                 new OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.
                     RptNotifyConnectionResultInfo();

            CopyValue copyVal = new CopyValue();
            // Passing false copies the device report into the SDK report object.
            copyVal.CopyTo(false, conv, input, result);
            return result;
        }
    }
}
