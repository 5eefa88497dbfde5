/*
 * Converts an SDK icon request into its message form. The table copy moves the registration, icon
 * type, the two icon kinds, file name and signed-form members, and the file stream is then
 * assigned directly.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class SetIconParameter
    {
        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetIconParameter() { }

        #endregion

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon input)
        {
            string[,] ParameterTable = { 
		        {"AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration"},
		        {"AppReqExtSetIcon.IconType", "ReqSetIcon.IconType"},
		        {"AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon"},
		        {"AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon"},
		        {"AppReqExtSetIcon.FileName", "ReqSetIcon.FileName"},
		        {"AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm"}
            };

            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS.AppReqExtSetIcon();

            CopyValue Copier = new CopyValue();

            Copier.CopyTo(true, ParameterTable, input, output);

            // The stream is not in the path table, so it is handed over by assignment. The output
            // shares the input's stream object.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
