/*
 * Maps the authenticate exchange between the 3.6 message types and the SequenceScan interface
 * types. ToReqSdkIF turns an incoming DevReqExtAuthenticate into a ReqAuthenticate, and
 * ToResMessage turns the SDK's ResAuthenticate answer into a DevResExtAuthenticate. Both methods
 * only build a name-pair table and leave the copying to CopyValue.CopyTo. In both tables the left
 * column names the message-library type, so the boolean given to CopyTo is false on the request
 * path and true on the response path.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert
{
    internal class EventAuthenticateParameter
    {
        public EventAuthenticateParameter()
        {
        }
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // The left column names the input type, matching the false passed to CopyTo below;
            // Session and LoginInfo are carried along with the user and device data.
            string[,] corresp = 
			{ 
                { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" },
                { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
                { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" },
                { "DevReqExtAuthenticate.User", "ReqAuthenticate.User" },
                { "DevReqExtAuthenticate.LoginInfo","ReqAuthenticate.LoginInfo"}
			};

            ReqAuthenticate output = new ReqAuthenticate();
            new CopyValue().CopyTo(false, corresp, input, output);
            return output;
        }
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // Here the left column names the output type, the reverse of the request table, which
            // is why this call passes true.
            string[,] corresp = 
			{ 
                { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" },
                { "DevResExtAuthenticate.User", "ResAuthenticate.User" },
                { "DevResExtAuthenticate.Track", "ResAuthenticate.Track" },
                { "DevResExtAuthenticate.Message", "ResAuthenticate.Message" },
                { "DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation" }
            };

            DevResExtAuthenticate output = new DevResExtAuthenticate();
            new CopyValue().CopyTo(true, corresp, input, output);
            return output;
        }
	}
}
