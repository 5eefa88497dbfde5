/*
 * Converts the get-data exchange. ToReqSdkIF copies a DevReqExtGetData from the 3.6 message
 * library into a ReqGetData, and ToResMessage copies the SDK's ResGetData into a DevResExtGetData.
 * Each builds a type-qualified name table and delegates to CopyValue.CopyTo, passing false when
 * the input is the left-column type and true when it is the right-column type.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert
{
    internal class EventGetDataParameter
	{
        public EventGetDataParameter()
        {
        }
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // Six same-named properties, including Screen and Langcode; left column is the input
            // type.
            string[,] corresp = 
			{ 
                { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
                { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
                { "DevReqExtGetData.Session", "ReqGetData.Session" },
                { "DevReqExtGetData.User", "ReqGetData.User" },
                { "DevReqExtGetData.Screen","ReqGetData.Screen"},
                { "DevReqExtGetData.Langcode","ReqGetData.Langcode"}
			};

            ReqGetData output = new ReqGetData();
            new CopyValue().CopyTo(false, corresp, input, output);
            return output;
        }
		public static DevResExtGetData ToResMessage(ResGetData input)
        {
            // Type and OptionalMessageData are returned alongside Result; left column is the
            // output type.
            string[,] corresp = 
			{ 
                { "DevResExtGetData.Result", "ResGetData.Result" },
                { "DevResExtGetData.Type", "ResGetData.Type" },
                { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" }
            };

            DevResExtGetData output = new DevResExtGetData();
            new CopyValue().CopyTo(true, corresp, input, output);
            return output;
        }
	}
}
