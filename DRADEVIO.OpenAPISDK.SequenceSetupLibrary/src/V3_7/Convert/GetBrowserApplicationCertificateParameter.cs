/*
 * Converts the browser-application-certificate exchange in both directions between the SDK
 * interface types and the message-library types. Each method builds a local two-column path table
 * and hands it to a new CopyValue. ToReqMessage builds a message request from an SDK request, and
 * ToResSdkIF builds an SDK response from a message response. Neither method keeps state, so they
 * can be called in any order.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// Converts get-browser-application-certificate requests and responses.
    /// </summary>
    class GetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// The constructor is private, so callers use the class only through its static converters.
        /// </summary>
        private GetBrowserApplicationCertificateParameter() { }

        /// <summary>
        /// Reqメッセージへ変換
        /// </summary>
        /// <param name="input">SDKIF</param>
        /// <returns>Reqメッセージ</returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate 
            ToReqMessage(SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate input)
        {
            // Each row pairs a message-side path on the left with an SDK-side path on the right.
            // Only ApplicationRegistration goes into the request.
            string[,] ParameterTable =
            {
                { "AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration" },
            };

            // A new message object is created on every call, and the caller receives it.
            MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate outMessage =
                new MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate();
            CopyValue copyValue = new CopyValue();
            // True is passed for this request direction. ToResSdkIF passes false but keeps the
            // same row layout, with the message on the left and the SDK on the right.
            copyValue.CopyTo(true, ParameterTable, input, outMessage);
            return outMessage;
        }

        /// <summary>
        /// SDKIFへ変換
        /// </summary>
        /// <param name="input">Resメッセージ</param>
        /// <returns>SDKIF</returns>
        public static SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate
            ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate input)
        {
            // There are four rows. FileStream is not among them, so it is set separately after the
            // table copy.
            string[,] ParameterTable =
            {
                { "AppResExtGetBrowserApplicationCertificate.FileName", "ResGetBrowserApplicationCertificate.FileName" },
                { "AppResExtGetBrowserApplicationCertificate.theSignedForm", "ResGetBrowserApplicationCertificate.theSignedForm" },
                { "AppResExtGetBrowserApplicationCertificate.FunctionVersion", "ResGetBrowserApplicationCertificate.FunctionVersion" },
                { "AppResExtGetBrowserApplicationCertificate.Result", "ResGetBrowserApplicationCertificate.Result" },
            };

            SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate sdkOutIF =
                new SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate();
            // A new CopyValue and a new output object are made on each call, so nothing carries
            // over from one response to the next.
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, ParameterTable, input, sdkOutIF);
            // FileStream is carried by direct assignment. It must follow CopyTo, and dropping this
            // line leaves it unset in the result.
            sdkOutIF.FileStream = input.FileStream;

            return sdkOutIF;
        }
    }
}
