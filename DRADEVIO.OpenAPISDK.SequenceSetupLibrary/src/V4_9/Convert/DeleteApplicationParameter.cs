/*
 * Converts a delete-application request from the SDK type into the message-library type, and the
 * reply from the message-library type back into the SDK type. Each direction builds a two-column
 * name table, creates an empty target and passes the table, the source and the target to
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    internal class DeleteApplicationParameter
    {
        /// <summary>
        /// Private, so the class can't be instantiated; only its static conversions are used.
        /// </summary>
        private DeleteApplicationParameter()
        {
        }

        /// <summary>
        /// Convert for Request
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {
            // Column one names the message-library member and column two the SDK member;
            // ApplicationRegistration is the only member paired.
            string[,] interMemberNames = {
                { "AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration" }
            };

            MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ret = new MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();

            CopyValue copy = new CopyValue();
            copy.CopyTo(true, interMemberNames, input, ret);

            return ret;
        }

        /// <summary>
        /// Convert for Response
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
        {
            string[,] interMemberNames = {
                { "AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration" }
            };

            SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ret = new SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();

            CopyValue copy = new CopyValue();

            // Same column order as the request table; only the source, the target and the false
            // flag differ.
            copy.CopyTo(false, interMemberNames, input, ret);

            return ret;
        }
    }
}
