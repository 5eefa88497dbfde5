/*
 * Converts a get-application-configuration exchange: the device request is mapped onto the SDK
 * request object, and the SDK answer, including its image transfer protocol setting, is mapped
 * back onto the device response. The mapping is table-driven through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_2.Convert
{
    class EventGetApplicationConfigurationParameter
    {
        /// <summary>
        /// Four request members: registration, device information, session and user; there is no
        /// Langcode row, unlike the control-data, data and screen converters.
        /// </summary>
        private string[,] m_ReqParameterTable = new string[, ]
        {
            {"DevReqExtGetApplicationConfiguration.ApplicationRegistration","ReqGetApplicationConfiguration.ApplicationRegistration"},
            {"DevReqExtGetApplicationConfiguration.DeviceInformation","ReqGetApplicationConfiguration.DeviceInformation"},
            {"DevReqExtGetApplicationConfiguration.Session","ReqGetApplicationConfiguration.Session"},
            {"DevReqExtGetApplicationConfiguration.User","ReqGetApplicationConfiguration.User"}
        };
        /// <summary>
        /// The left column names the DevResExt output type; ImageTransferProtocolSetting is copied
        /// alongside Result.
        /// </summary>
        private string[, ] m_ResParameterTable = new string[, ] 
        {
            {"DevResExtGetApplicationConfiguration.Result","ResGetApplicationConfiguration.Result"},
            {"DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting","ResGetApplicationConfiguration.ImageTransferProtocolSetting"}
        };

        public EventGetApplicationConfigurationParameter() { }

        public IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration ToReqSdkIF(DevReqExtGetApplicationConfiguration input)
        {
            IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration outputObj = new IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration();

            CopyValue cpyVal = new CopyValue();
            // A new SDK request object is created per call and filled from input through the table
            // with the false flag.
            cpyVal.CopyTo(false, m_ReqParameterTable, input, outputObj);
            return outputObj;

        }

        public DevResExtGetApplicationConfiguration ToResMessage(IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration input)
        {
            DevResExtGetApplicationConfiguration outputObj = new DevResExtGetApplicationConfiguration();

            CopyValue cpyVal = new CopyValue();
            // true flag for the SDK-to-library direction.
            cpyVal.CopyTo(true, m_ResParameterTable, input, outputObj);
            return outputObj;
        
        }
    }
}
