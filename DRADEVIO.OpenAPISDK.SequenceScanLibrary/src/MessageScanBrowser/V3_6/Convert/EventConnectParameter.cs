/*
 * Converts the connect exchange. ToReqSdkIF copies a DevReqExtConnect into a ReqConnect, and
 * ToResMessage copies the SDK's ResConnect into a DevResExtConnect, each through CopyValue.CopyTo
 * driven by a table of type-qualified property names.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert
{
    internal class EventConnectParameter
    {
        public EventConnectParameter()
        {
        }
        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            // No Session row here: the request carries only registration, device data and
            // Langcode.
            string[,] corresp = 
			{ 
                { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
                { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" },
                { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" }
            };

            ReqConnect output = new ReqConnect();
            new CopyValue().CopyTo(false, corresp, input, output);
            return output;
        }
		public static DevResExtConnect ToResMessage(ResConnect input)
        {
            // Session appears only in this response table, so it travels from the SDK's answer out
            // to the device.
            string[,] corresp = 
			{ 
                { "DevResExtConnect.Result", "ResConnect.Result" },
                { "DevResExtConnect.Session", "ResConnect.Session" }
            };

            DevResExtConnect output = new DevResExtConnect();
            new CopyValue().CopyTo(true, corresp, input, output);
            return output;
        }
	}
}
