/*
 * Converts the browser application certificate request and response. The request maps
 * ApplicationRegistration. The response maps FileName, theSignedForm, FunctionVersion and Result
 * through CopyValue.CopyTo. FileStream is left out of the table and assigned directly afterwards.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert
{
#pragma warning disable 219
    internal class GetBrowserApplicationCertificateParameter
    {
        private GetBrowserApplicationCertificateParameter()
        {

        }

        public static AppReqExtGetBrowserApplicationCertificate ToReqMessage(ReqGetBrowserApplicationCertificate input)
        {
            string[,] translationTable = new string[,] {
                     {typeof(AppReqExtGetBrowserApplicationCertificate).Name + @".ApplicationRegistration",typeof(ReqGetBrowserApplicationCertificate).Name + @".ApplicationRegistration"}
            };
            AppReqExtGetBrowserApplicationCertificate output = new AppReqExtGetBrowserApplicationCertificate();
            (new CopyValue()).CopyTo(true, translationTable, input, output);
            return output;
        }
        public static ResGetBrowserApplicationCertificate ToResSdkIF(AppResExtGetBrowserApplicationCertificate input)
        {
            // FileStream has no row, so it is not passed to CopyTo; it is set by hand after the
            // copy.
            string[,] translationTable = new string[,] { 
                        {typeof(AppResExtGetBrowserApplicationCertificate).Name + @".FileName",typeof(ResGetBrowserApplicationCertificate).Name + @".FileName"}
                        //FileStreamは別途コピー。
                        ,{typeof(AppResExtGetBrowserApplicationCertificate).Name + @".theSignedForm",typeof(ResGetBrowserApplicationCertificate).Name + @".theSignedForm"}
                        ,{typeof(AppResExtGetBrowserApplicationCertificate).Name + @".FunctionVersion",typeof(ResGetBrowserApplicationCertificate).Name + @".FunctionVersion"}
                        ,{typeof(AppResExtGetBrowserApplicationCertificate).Name + @".Result",typeof(ResGetBrowserApplicationCertificate).Name + @".Result"}

            };

            // After CopyTo fills the listed fields, FileStream is assigned straight from input to
            // output, so both end up holding the same value. That line dereferences input, so a
            // null input fails there if CopyTo has not already failed.
            ResGetBrowserApplicationCertificate output = new ResGetBrowserApplicationCertificate();

            (new CopyValue()).CopyTo(false, translationTable, input, output);

            //明示的にコピー
            output.FileStream = input.FileStream;

            return output;
        }
    }
#pragma warning restore 219
}
