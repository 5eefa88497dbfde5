/*
 * Converts the get-screen exchange. ToReqSdkIF copies a DevReqExtGetScreen into a ReqGetScreen,
 * and ToResMessage copies the SDK's ResGetScreen into a DevResExtGetScreen. Both rely on
 * CopyValue.CopyTo with a type-qualified name table, passing false on the request side and true on
 * the response side.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert
{
    internal class EventGetScreenParameter
    {
        public EventGetScreenParameter()
        {
        }
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // EventInfo and Langcode are carried with the common session, user and device data;
            // left column is the input type.
            string[,] corresp = 
			{ 
                { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
                { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
                { "DevReqExtGetScreen.User", "ReqGetScreen.User" },
                { "DevReqExtGetScreen.EventInfo","ReqGetScreen.EventInfo"},
                { "DevReqExtGetScreen.Langcode","ReqGetScreen.Langcode"}
			};

            ReqGetScreen output = new ReqGetScreen();
            new CopyValue().CopyTo(false, corresp, input, output);
            return output;
        }
	    public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            // The trailing comma after the last row is legal in a C# array initializer and adds no
            // row, so the table has two entries: Result and Screen.
            string[,] corresp = 
			{ 
                { "DevResExtGetScreen.Result", "ResGetScreen.Result" },
                { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" },
            };

            DevResExtGetScreen output = new DevResExtGetScreen();
            new CopyValue().CopyTo(true, corresp, input, output);
            return output;
        }
	}
}
