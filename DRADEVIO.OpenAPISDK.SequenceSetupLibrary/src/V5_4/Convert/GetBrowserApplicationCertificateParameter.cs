/*
 * Converts the browser-application certificate exchange. The request copies the application
 * registration into the message. The response copies four properties through the selector table
 * and then assigns FileStream by hand. Both methods build a selector table and an empty target,
 * then run one CopyTo through a new CopyValue. In the response, the FileStream line must come
 * after CopyTo and reads input directly, so it is not affected by anything the table lists.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    using System;

    using AppReqExtGetBrowserApplicationCertificate = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS.AppReqExtGetBrowserApplicationCertificate;
    using AppResExtGetBrowserApplicationCertificate = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS.AppResExtGetBrowserApplicationCertificate;
    using ReqGetBrowserApplicationCertificate = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate;
    using ResGetBrowserApplicationCertificate = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate;

    /// <summary>
    /// Parameter conversion class
    /// </summary>
    internal class GetBrowserApplicationCertificateParameter
    {
        #region [Constructor/Destructor]

        /// <summary>
        /// Private constructor
        /// </summary>
        private GetBrowserApplicationCertificateParameter()
        {
        }

        #endregion [Constructor/Destructor]

        #region [Request conversion function for Message from SDK I/F]

        /// <summary>
        /// Conversion function for the under browser certificate acquisition request Message message.
        /// </summary>
        /// <param name="input">Input parameter ReqGetBrowserApplicationCertificate</param>
        /// <returns>AppReqExtGetBrowserApplicationCertificate</returns>
        public static AppReqExtGetBrowserApplicationCertificate ToReqMessage(ReqGetBrowserApplicationCertificate input)
        {
            // ApplicationRegistration is the only property carried into the request message.
            string[,] selector =
            {
                {"AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration", "ReqGetBrowserApplicationCertificate.ApplicationRegistration"}
            };

            AppReqExtGetBrowserApplicationCertificate output = new AppReqExtGetBrowserApplicationCertificate();
            CopyValue copyValue = new CopyValue();
            // Passes true for the SDK-to-message direction.
            copyValue.CopyTo(true, selector, input, output);
            return output;
        }

        #endregion [Request conversion function for Message from SDK I/F]

        #region [Response conversion function to SDK I/F from Message]

        /// <summary>
        /// Converting function to SDK API parameter from Browser certificate acquisition response message.
        /// </summary>
        /// <param name="input">Input parameter AppResExtGetBrowserApplicationCertificate</param>
        /// <returns>ResGetBrowserApplicationCertificate</returns>
        public static ResGetBrowserApplicationCertificate ToResSdkIF(AppResExtGetBrowserApplicationCertificate input)
        {
            // Four rows copy FileName, theSignedForm, FunctionVersion and Result. FileStream is
            // not among them, which is why it is assigned separately below.
            string[,] selector =
            {
                {"AppResExtGetBrowserApplicationCertificate.FileName", "ResGetBrowserApplicationCertificate.FileName"},
                {"AppResExtGetBrowserApplicationCertificate.theSignedForm", "ResGetBrowserApplicationCertificate.theSignedForm"},
                {"AppResExtGetBrowserApplicationCertificate.FunctionVersion", "ResGetBrowserApplicationCertificate.FunctionVersion"},
                {"AppResExtGetBrowserApplicationCertificate.Result", "ResGetBrowserApplicationCertificate.Result"}
            };

            ResGetBrowserApplicationCertificate output = new ResGetBrowserApplicationCertificate();
            CopyValue copyValue = new CopyValue();
            // Passes false for the message-to-SDK direction.
            copyValue.CopyTo(false, selector, input, output);

            // FileStream is assigned straight from the input rather than through CopyTo, so the
            // output holds the same value the input holds. If CopyTo returns with a null input,
            // this line throws a NullReferenceException.
            output.FileStream = input.FileStream;

            return output;
        }

        #endregion [Response conversion function to SDK I/F from Message]
    }
}
