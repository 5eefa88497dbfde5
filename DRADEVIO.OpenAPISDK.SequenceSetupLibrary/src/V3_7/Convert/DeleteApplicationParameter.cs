/*
 * Converts the delete-application exchange between the SDK interface types and the
 * MessageSetup5_2Library message types, in both directions. Each static method builds a table of
 * source and destination property paths, creates an empty target object and passes both to
 * CopyValue.CopyTo, which fills the target. The request side passes true as the first argument and
 * the response side passes false. The private constructor means the class is used only through its
 * static methods.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class DeleteApplicationParameter
    {
        private DeleteApplicationParameter() { }

        /// <summary>
        /// Reqメッセージへ変換
        /// </summary>
        /// <param name="input">SDKIF</param>
        /// <returns>Reqメッセージ</returns>
        public static MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication
            ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {
            // The left column holds the message path and the right column the SDK path. The
            // response table below keeps this same left-message, right-SDK order even though its
            // copy runs the other way.
            string[,] ParameterTable =
            {
                { "AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration" },
            };

            MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication outMessage =
                new MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
            CopyValue copyValue = new CopyValue();
            // true is used by every request conversion in these converters, which copy from the
            // SDK type into the message type.
            copyValue.CopyTo(true, ParameterTable, input, outMessage);
            return outMessage;
        }

        /// <summary>
        /// SDKIFへ変換
        /// </summary>
        /// <param name="input">Resメッセージ</param>
        /// <returns>SDKIF</returns>
        public static SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication
            ToResSdkIF(MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
        {
            string[,] ParameterTable =
            {
                { "AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration" },
            };

            SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication sdkOutIF =
                new SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();
            CopyValue copyValue = new CopyValue();
            // false is passed here, as in every ToResSdkIF in these converters, for the copy from
            // the response message into the SDK object.
            copyValue.CopyTo(false, ParameterTable, input, sdkOutIF);
            return sdkOutIF;
        }
    }
}
