/*
 * Converts the delete-application call between the SDK types and the MessageSetup5_2Library
 * message types. ToReqMessage builds an AppReqExtDeleteApplication from an SDK request, and
 * ToResSdkIF turns an AppResExtDeleteApplication reply into the SDK's ResDeleteApplication, with
 * both handing the mapping to CopyValue.CopyTo through a one-row name table.
 */
using System;
using System.Collections.Generic;

using SDKSequenceSetupLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    class DeleteApplicationParameter
    {
        /// <summary>
        /// The private constructor means the class is only used through its static converters.
        /// </summary>
        private DeleteApplicationParameter()
        { }

        public static MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ToReqMessage(SDKSequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {
            // The first column always holds the message-library name and the second the SDK name,
            // here and in the response table below.
            string[,] ParameterTable =
            {    
                {"AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration"},
            };
            MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication output = new MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
            CopyValue copyValue = new CopyValue();
            // The request converters pass true here, and ToResSdkIF below passes false with the
            // same column layout.
            copyValue.CopyTo(true, ParameterTable, input, output);

            return output;
        }
        public static SDKSequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
        {
            string[,] ParameterTable =
            {
                {"AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration"},
            };
            SDKSequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication output = new SDKSequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
