/*
 * Converts confirm messages in both directions, sequence library requests into the 3.6 request and
 * 3.6 replies into sequence results, each by a path table given to CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    /// <summary>
    /// Unlike the other converters here, the constructor is public, yet the methods are static.
    /// </summary>
    internal class ConfirmParameter
    {
        public ConfirmParameter()
        {
        }

        public static AppReqExtConfirm ToReqMessage(IF.ReqConfirmNS.ReqConfirm input)
        {
            // The Item source path begins with ReqConfirmNS rather than ReqConfirm, which works
            // because the root segment of a source path is never read.
            string[,] tableParam = new string[,] 
			{  
				 {  "AppReqExtConfirm.Session"  , "ReqConfirm.Session" }
				,{  "AppReqExtConfirm.ApplicationRegistration"  , "ReqConfirm.ApplicationRegistration" }
                ,{  "AppReqExtConfirm.Item"  , "ReqConfirmNS.Item" }
			};

            AppReqExtConfirm output = new AppReqExtConfirm();

            new CopyValue().CopyTo(true, tableParam, input, output);

            return output;
        }

        public static IF.ResConfirmNS.ResConfirm ToResSdkIF(MessageScanBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // Column 0 is the 3.6 reply path and column 1 the result path, so false reads column 0
            // and writes column 1.
            string[,] tableParam = new string[,] 
			{ 
				 {  "AppResExtConfirm.Result" , "ResConfirm.Result" }
				,{  "AppResExtConfirm.Item" , "ResConfirm.Item" }
			};

            IF.ResConfirmNS.ResConfirm output = new IF.ResConfirmNS.ResConfirm();

            // Reply direction: false is passed, unlike the request conversion above.
            new CopyValue().CopyTo(false, tableParam, input, output);

            return output;
        }
    }
}
