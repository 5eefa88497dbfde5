/*
 * Converts a delete-application exchange between the SDK request and response types and the
 * message-library extension types. Each direction builds a table of dotted path pairs, creates an
 * empty target and passes the flag, the table, the source and the target to a new CopyValue's
 * CopyTo. The request direction passes true and the response direction passes false. In both
 * tables the message-side path stays in the first column and the SDK-side path in the second.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    class DeleteApplicationParameter
    {
        /// <summary>
        /// The private constructor stops instances from being made, so callers reach only the
        /// static converters.
        /// </summary>
        private DeleteApplicationParameter() { }

        public static MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {
            string[,] ExtOption = new string[,]
            {
                {
                    "AppReqExtDeleteApplication.ApplicationRegistration",
                    "ReqDeleteApplication.ApplicationRegistration",
                },
            };

            MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ret = new MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ExtOption, input, ret);

            return ret;
        }

        public static SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
        {
            string[,] ExtOption = new string[,]
            {
                {
                    "AppResExtDeleteApplication.ApplicationRegistration",
                    "ResDeleteApplication.ApplicationRegistration",
                },
            };

            SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ret = new SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();

            CopyValue copyValue = new CopyValue();
            // The table keeps the same column order as in ToReqMessage; only the flag differs.
            copyValue.CopyTo(false, ExtOption, input, ret);

            return ret;
        }
    }
}
