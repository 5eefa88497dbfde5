/*
 * Converts the get-icon exchange between SDK types and MessageSetup5_2Library messages.
 * ToReqMessage copies ApplicationRegistration, IconType and Icon into a new request message.
 * ToResSdkIF copies Icon, FileName and theSignedForm through CopyValue.CopyTo, then assigns
 * FileStream directly, outside the path table.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    class GetIconParameter
    {
        private GetIconParameter() { }

        /// <summary>
        /// Reqメッセージへ変換
        /// </summary>
        /// <param name="input">SDKIF</param>
        /// <returns>Reqメッセージ</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon
            ToReqMessage(SequenceSetupLibrary.IF.ReqGetIconNS.ReqGetIcon input)
        {
            string[,] ParameterTable =
            {
                { "AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration" },
                { "AppReqExtGetIcon.IconType", "ReqGetIcon.IconType" },
                { "AppReqExtGetIcon.Icon", "ReqGetIcon.Icon" },
            };

            MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon outMessage =
                new MessageSetup5_2Library.IF.AppReqExtGetIconNS.AppReqExtGetIcon();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, ParameterTable, input, outMessage);
            return outMessage;
        }

        /// <summary>
        /// SDKIFへ変換
        /// </summary>
        /// <param name="input">Resメッセージ</param>
        /// <returns>SDKIF</returns>
        public static SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon
            ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetIconNS.AppResExtGetIcon input)
        {
            // FileStream has no row in this table; it is carried over by the assignment after
            // CopyTo.
            string[,] ParameterTable =
            {
                { "AppResExtGetIcon.Icon", "ResGetIcon.Icon" },
                { "AppResExtGetIcon.FileName", "ResGetIcon.FileName" },
                { "AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm" },
            };

            SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon sdkOutIF =
                new SequenceSetupLibrary.IF.ResGetIconNS.ResGetIcon();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ParameterTable, input, sdkOutIF);
            // This is a plain assignment: if FileStream is a reference type, the SDK object and
            // the message point to the same instance afterwards.
            sdkOutIF.FileStream = input.FileStream;

            return sdkOutIF;
        }
    }
}
