/*
 * Converts a ReqSetIcon request into an AppReqExtSetIcon message. Six members go through
 * CopyValue.CopyTo, and the file stream is assigned directly after the copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    class SetIconParameter
    {

        private SetIconParameter()
        {
        }

        /// <summary>
        /// convert from ReqSetIcon to AppReqExtSetIcon.
        /// </summary>
        /// <param name="input"></param>
        public static AppReqExtSetIcon ToReqMessage(ReqSetIcon input)
        {
			// Rows pair the message member (left) with the request member (right): registration,
			// icon type, logo icon, common icon, file name and theSignedForm.
			string[,] table = new string[,] {
				{ "AppReqExtSetIcon.ApplicationRegistration",   "ReqSetIcon.ApplicationRegistration"},
                { "AppReqExtSetIcon.IconType",					"ReqSetIcon.IconType"},
                { "AppReqExtSetIcon.ApplicationLogoIcon",		"ReqSetIcon.ApplicationLogoIcon"},
                { "AppReqExtSetIcon.CommonIcon",				"ReqSetIcon.CommonIcon"},
                { "AppReqExtSetIcon.FileName",					"ReqSetIcon.FileName"},
				{ "AppReqExtSetIcon.theSignedForm",				"ReqSetIcon.theSignedForm" }
			};

            AppReqExtSetIcon output = new AppReqExtSetIcon();
			CopyValue cp = new CopyValue();
			cp.CopyTo(true, table, input, output);
			// FileStream has no table row, so this assignment is the only place it reaches the
			// message.
			output.FileStream = input.FileStream;
			return output;            
		}
    }
}
