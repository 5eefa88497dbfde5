/*
 * Turns the SDK browser-certificate-list request into the V4_9 message type, and turns the message
 * reply back into the SDK type. Each method creates an empty target object and passes a two-column
 * table of member paths to CopyValue.CopyTo, along with a direction flag. The two methods share no
 * state, and each one creates its own CopyValue.
 */
using DRADEVIO.OpenAPISDK.Common;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// Converts browser-certificate-list requests and replies.
    /// </summary>
    internal class GetBrowserCertificateListParameter
    {
        /// <summary>
        /// The private constructor blocks instances, so the class is used only through its static
        /// methods.
        /// </summary>
        private GetBrowserCertificateListParameter()
        {
        }

        /// <summary>
        /// Convert for Request
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList ToReqMessage(SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList input)
        {
            // The request carries only CertificateType.
            string[,] interMemberNames = {
                { "AppReqExtGetBrowserCertificateList.CertificateType", "ReqGetBrowserCertificateList.CertificateType" }
            };

            // The message starts empty, so any member that is not in the table keeps whatever its
            // constructor set.
            MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList ret
                = new MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList();

            CopyValue copy = new CopyValue();
            // True selects the request direction, so values flow from input into ret along each
            // row of the table.
            copy.CopyTo(true, interMemberNames, input, ret);

            return ret;
        }

        /// <summary>
        /// Convert for Response
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList ToResSdkIF(MessageSetup5_2Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList input)
        {
            // FunctionVersion and Result come back next to the details list. The SDK caller
            // receives all three members in ResGetBrowserCertificateList.
            string[,] interMemberNames = {
                { "AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList", "ResGetBrowserCertificateList.BrowserCertificateDetailsList" },
                { "AppResExtGetBrowserCertificateList.FunctionVersion", "ResGetBrowserCertificateList.FunctionVersion" },
                { "AppResExtGetBrowserCertificateList.Result", "ResGetBrowserCertificateList.Result" }
            };

            // The reply object starts empty and is filled only by the three rows above.
            SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList ret
                = new SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList();

            CopyValue copy = new CopyValue();
            // False selects the reply direction, with the message-side path as the source; nothing
            // is assigned by hand after this copy.
            copy.CopyTo(false, interMemberNames, input, ret);

            return ret;
        }
    }
}
