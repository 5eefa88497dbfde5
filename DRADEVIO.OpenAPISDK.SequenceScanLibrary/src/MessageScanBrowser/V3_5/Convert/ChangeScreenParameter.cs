/*
 * Converts an SDK change-screen request into the 3.6 library's AppReqExtChangeScreen message. A
 * table pairs each target field path with its source field path. The table, the input and a new
 * output object go to CopyValue.CopyTo, and the filled output is returned.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    internal class ChangeScreenParameter
    {
        private ChangeScreenParameter()
        {
        }

        public static MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen
            ToReqMessage(IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Each row names the target field first and the source field second, and covers six
            // fields. A field added to either message has no mapping until a row for it is added
            // here.
            string[,] tableParam = new string[,] 
			{ 
				 {  "AppReqExtChangeScreen.ApplicationRegistration" , "ReqChangeScreen.ApplicationRegistration" }
				,{  "AppReqExtChangeScreen.Screen" , "ReqChangeScreen.Screen" }
				,{  "AppReqExtChangeScreen.Session" , "ReqChangeScreen.Session" }
				,{  "AppReqExtChangeScreen.ScanSetting" , "ReqChangeScreen.ScanSetting" }
				,{  "AppReqExtChangeScreen.URL" , "ReqChangeScreen.URL" }
                ,{  "AppReqExtChangeScreen.OptionalMessageInfo" , "ReqChangeScreen.OptionalMessageInfo" }
            };

            MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output
                = new MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();

            // The output object is created just above, so each call returns a new message and
            // never shares one with a caller.
            new CopyValue().CopyTo(true, tableParam, input, output);

            return output;
        }   
    }
}
