/*
 * Converts the get-application-configuration exchange between device messages and SDK objects.
 * ToReqSdkIF turns the device request into ReqGetApplicationConfiguration. ToResMessage turns the
 * SDK answer into the device response. Both create a new output and hand it, with the input and
 * one of the two path tables, to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using IF2_0=DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using Out=DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    internal class EventGetApplicationConfigurationParameter
    {
        /// <summary>
        /// Four request members, each with the same name on the message (left) and SDK (right)
        /// sides.
        /// </summary>
        string[,] m_ReqParameterTable = new string[,]
        {
            {"DevReqExtGetApplicationConfiguration.ApplicationRegistration","ReqGetApplicationConfiguration.ApplicationRegistration"},
            {"DevReqExtGetApplicationConfiguration.DeviceInformation","ReqGetApplicationConfiguration.DeviceInformation"},
            {"DevReqExtGetApplicationConfiguration.Session","ReqGetApplicationConfiguration.Session"},
            {"DevReqExtGetApplicationConfiguration.User","ReqGetApplicationConfiguration.User"}
        };

        /// <summary>
        /// Besides Result, the reply names ImageTransferProtocolSetting. These two rows are all the
        /// response table has.
        /// </summary>
        string[,] m_ResParameterTable = new string[,]
        {
            {"DevResExtGetApplicationConfiguration.Result","ResGetApplicationConfiguration.Result"},
            {"DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting","ResGetApplicationConfiguration.ImageTransferProtocolSetting"}
        };

        public EventGetApplicationConfigurationParameter()
        {
        }

        /// <summary>
        /// Message input, left column, flag false.
        /// </summary>
        public Out.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration ToReqSdkIF(IF2_0.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration input)
        {
            Out.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration output = new Out.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration();
            new CopyValue().CopyTo(false, this.m_ReqParameterTable, input, output);
            return output;
        }

        /// <summary>
        /// SDK input, right column, flag true. The returned object is a new instance, not the
        /// input.
        /// </summary>
        public IF2_0.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration ToResMessage(Out.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration input)
        {
            IF2_0.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration output = new IF2_0.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
            new CopyValue().CopyTo(true, this.m_ResParameterTable, input, output);
            return output;
        }
    }
}
