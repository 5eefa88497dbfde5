/*
 * Converts a delete-application request from the SDK type into the message type, and converts the
 * message response back into the SDK result type. Each direction builds a one-row name table and
 * passes it, with a new output object, to CopyValue.CopyTo. The flag is true for the request and
 * false for the response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
#pragma warning disable 219

    internal class DeleteApplicationParameter
    {
        /// <summary>
        /// Private constructor, so the class is reached only through its static converters.
        /// </summary>
        private DeleteApplicationParameter()
        {

        }

        public static AppReqExtDeleteApplication ToReqMessage(ReqDeleteApplication input)
        {
            // The row pairs the message-side name on the left with the SDK-side name on the right.
            // Both are built from typeof(...).Name, so the keys follow a class rename.
            string[,] translationTable = new string[,] { 
                      {typeof(AppReqExtDeleteApplication).Name + @".ApplicationRegistration",typeof(ReqDeleteApplication).Name + @".ApplicationRegistration"}
            };

            AppReqExtDeleteApplication output = new AppReqExtDeleteApplication();

            (new CopyValue()).CopyTo(true, translationTable, input, output);
            return output;
        }

        public static ResDeleteApplication ToResSdkIF(AppResExtDeleteApplication input)
        {
            // The message type stays in the left column even though data now flows from message to
            // SDK; only the false flag differs from the request call.
            string[,] translationTable = new string[,] { 
                {typeof(AppResExtDeleteApplication).Name + @".ApplicationRegistration",typeof(ResDeleteApplication).Name + @".ApplicationRegistration"}
            };
            ResDeleteApplication output = new ResDeleteApplication();

            (new CopyValue()).CopyTo(false, translationTable, input, output);
            return output;
        }
    }
#pragma warning restore 219
}
