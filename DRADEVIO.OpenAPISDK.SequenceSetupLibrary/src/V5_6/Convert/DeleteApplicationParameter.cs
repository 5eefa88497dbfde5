/*
 * Translates a delete-application call between the SDK request/response types and the
 * MessageSetup5_2 message types by handing a field-name mapping table to CopyValue.CopyTo.
 * ToReqMessage builds the outgoing message from the SDK request, and ToResSdkIF builds the SDK
 * result from the received reply.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
    class DeleteApplicationParameter
    {
        /// <summary>
        /// Private, so the class is used only through its static methods.
        /// </summary>
        private DeleteApplicationParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {

            // Each row pairs the message-side field path (left) with the SDK-side path (right);
            // here only ApplicationRegistration is mapped.
            string[,] AppReqExtDeleteApplication_ReqDeleteApplication_ = new string[,] {
                                                { "AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration" } 
                                        };


            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
            CopyValue copyValue = new CopyValue();
            // The flag is true in this request direction and false in ToResSdkIF, while both
            // tables keep the same message-then-SDK column order.
            copyValue.CopyTo(true, AppReqExtDeleteApplication_ReqDeleteApplication_, input, output);


            return output;

        }
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
        {

            string[,] ResDeleteApplication_AppResExtDeleteApplication = new string[,] {
                                                                { "AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration"}
                                                                };

            SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication resDeleteApplication = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ResDeleteApplication_AppResExtDeleteApplication, input, resDeleteApplication);

            return resDeleteApplication;

        }
    }
}
