/*
 * Builds the browser application certificate request message. Four members go through
 * CopyValue.CopyTo using a member-name table. FileStream has no row and is assigned straight from
 * the input afterwards.
 */
using System;
using System.Collections.Generic;

using ReqMessageSetBrowserApplicationCertificateIf = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// インスタンス生成禁止
        /// </summary>
        private SetBrowserApplicationCertificateParameter() { }

        /// <summary>
        /// SetBrowserApplicationCertificate用適合クラスに変換する
        /// </summary>
        /// <param name="input">SetBrowserApplicationCertificate用基本パラメータ保持クラス</param>
        /// <returns>SetBrowserApplicationCertificate用適合クラス</returns>
        public static ReqMessageSetBrowserApplicationCertificateIf.AppReqExtSetBrowserApplicationCertificate ToReqMessage(ReqSetBrowserApplicationCertificate input)
        {
            // The table rows cover registration, password, file name and signed form; FileStream
            // is left out of the table and handled after the copy.
            string[,] ParameterTable = {
                {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration"},
                {"AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password"},
                {"AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName"},
                {"AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm"}
            };

            ReqMessageSetBrowserApplicationCertificateIf.AppReqExtSetBrowserApplicationCertificate output
                = new ReqMessageSetBrowserApplicationCertificateIf.AppReqExtSetBrowserApplicationCertificate();

            //コピー系の処理は CopyValueクラスを通して行うように統一する

            CopyValue ClassCopyVal = new CopyValue();
            // CopyTo runs first and FileStream is set after it, so the direct assignment is the
            // value the message keeps.
            ClassCopyVal.CopyTo(true, ParameterTable, input, output);
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
