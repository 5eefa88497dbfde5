/*
 * Converts the close-screen exchange in both directions. ToReqSdkIF maps a DevReqExtCloseScreen
 * from the 3.6 message library to the SDK's ReqCloseScreen, and ToResMessage maps the SDK's
 * ResCloseScreen back to a DevResExtCloseScreen. Each method allocates a fresh output, describes
 * the correspondence as type-qualified name pairs and lets CopyValue.CopyTo fill the output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert
{
    internal class EventCloseScreenParameter
	{
        public EventCloseScreenParameter()
        {
        }
        public static ReqCloseScreen ToReqSdkIF(DevReqExtCloseScreen input)
        {
            // Seven same-named properties, including ScanSetting, Screen and BoxSetting; the left
            // column is the input type, so false is passed below.
            string[,] corresp = 
			{ 
                { "DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration" },
                { "DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation" },
                { "DevReqExtCloseScreen.User", "ReqCloseScreen.User" },
                { "DevReqExtCloseScreen.Session", "ReqCloseScreen.Session" },
                { "DevReqExtCloseScreen.ScanSetting","ReqCloseScreen.ScanSetting"},
                { "DevReqExtCloseScreen.Screen","ReqCloseScreen.Screen"},
                { "DevReqExtCloseScreen.BoxSetting","ReqCloseScreen.BoxSetting"}
			};

            ReqCloseScreen output = new ReqCloseScreen();
            new CopyValue().CopyTo(false, corresp, input, output);
            return output;
        }
		public static DevResExtCloseScreen ToResMessage(ResCloseScreen input)
        {
            // Only Result and DisplayError go back to the device; the left column now names the
            // output type, so CopyTo gets true.
            string[,] corresp = 
			{ 
                { "DevResExtCloseScreen.Result", "ResCloseScreen.Result" },
                { "DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError" }
            };

            DevResExtCloseScreen output = new DevResExtCloseScreen();
            new CopyValue().CopyTo(true, corresp, input, output);
            return output;
        }
	}
}
