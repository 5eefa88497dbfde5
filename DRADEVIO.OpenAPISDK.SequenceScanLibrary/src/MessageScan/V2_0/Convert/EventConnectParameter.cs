/*
 * Converts the connect exchange in both directions. The request and response methods each create
 * an empty target and pass it to CopyValue.CopyTo with the matching path table, using false for
 * message-to-SDK and true for SDK-to-message.
 */
using System;
using System.Collections.Generic;
using IF2_0=DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using Out=DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    internal class EventConnectParameter
    {
        string[,] m_ReqParameterTable = new string[,]
        {
            {"DevReqExtConnect.ApplicationRegistration","ReqConnect.ApplicationRegistration"},
            {"DevReqExtConnect.DeviceInformation","ReqConnect.DeviceInformation"},
            {"DevReqExtConnect.Langcode","ReqConnect.Langcode"}
        };

        /// <summary>
        /// The reply carries Session alongside Result. Session also appears in the request tables
        /// of the other exchanges.
        /// </summary>
        string[,] m_ResParameterTable = new string[,]
        {
            {"DevResExtConnect.Result","ResConnect.Result"},
            {"DevResExtConnect.Session","ResConnect.Session"}
        };

        public EventConnectParameter()
        {
        }

        public Out.ReqConnectNS.ReqConnect ToReqSdkIF(IF2_0.DevReqExtConnectNS.DevReqExtConnect input)
        {
            Out.ReqConnectNS.ReqConnect output = new Out.ReqConnectNS.ReqConnect();
            new CopyValue().CopyTo(false, this.m_ReqParameterTable, input, output);
            return output;
        }

        /// <summary>
        /// The input is the SDK type in the right column, so the flag is true.
        /// </summary>
        public IF2_0.DevResExtConnectNS.DevResExtConnect ToResMessage(Out.ResConnectNS.ResConnect input)
        {
            IF2_0.DevResExtConnectNS.DevResExtConnect output = new IF2_0.DevResExtConnectNS.DevResExtConnect();
            new CopyValue().CopyTo(true, this.m_ResParameterTable, input, output);
            return output;
        }
    }
}
