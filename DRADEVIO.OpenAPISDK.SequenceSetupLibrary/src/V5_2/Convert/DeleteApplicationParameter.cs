/*
 * Converts a delete-application request from the SDK type into the device message type, and the
 * message's response back into the SDK response type. Both directions follow the same steps. They
 * build a table of path pairs, create an empty target object, and hand the table, the input and
 * the target to CopyValue.CopyTo. The request direction passes true as the first argument and the
 * response direction passes false.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    class DeleteApplicationParameter
    {
        /// <summary>
        /// Private constructor, so the class is used only through its static methods.
        /// </summary>
        private DeleteApplicationParameter()
        {
        }

        public static MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ToReqMessage(
            ReqDeleteApplication input
            )
        {
            // The left column always names the message-side type and the right column the SDK-side
            // type, whichever of them is the source. The same holds in the response table below,
            // where the message side is the source.
            string[,] parameters =
            {
                {"AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration"}
            };

            MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication conv = new MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
            new CopyValue().CopyTo(true, parameters, input, conv);
            return conv;
        }

        public static ResDeleteApplication ToResSdkIF(
            MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input
            )
        {
            string[,] parameters =
            {
                {"AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration"}
            };

            ResDeleteApplication conv = new ResDeleteApplication();
            new CopyValue().CopyTo(false, parameters, input, conv);

            return conv;
        }
    }
}
