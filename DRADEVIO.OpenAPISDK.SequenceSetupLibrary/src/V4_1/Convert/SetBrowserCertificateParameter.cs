/*
 * Converts browser certificate settings in both directions. ToReqMessage builds the request
 * message from sequence-layer parameters, and ToResSdkIF turns the response message back into
 * sequence-layer results. Both hand a member-name table to CopyValue.CopyTo with the message-side
 * path in the first column; the request call passes true and the response call passes false. The
 * request path then also assigns its members by hand.
 */
using System;
using System.Collections.Generic;

using ReqMessageSetBrowserCertificateIf = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS;
using ResMessageSetBrowserCertificateIf = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetBrowserCertificateNS;
using ISequncePanelReqIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using ISequncePanelResIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
    internal class SetBrowserCertificateParameter
    {
        /// <summary>
        /// インスタンス生成禁止
        /// </summary>
        private SetBrowserCertificateParameter() { }

        /// <summary>
        /// SetBrowserCertificatet用適合クラスに変換する
        /// </summary>
        /// <param name="input">SetBrowserCertificate用基本パラメータ保持クラス</param>
        /// <returns>SetBrowserCertificate用適合クラス</returns>
        public static ReqMessageSetBrowserCertificateIf.AppReqExtSetBrowserCertificate ToReqMessage(ISequncePanelReqIF.ReqSetBrowserCertificate input)
        {
            // Each of these four rows is also assigned directly below, so FileStream is the only
            // member handled outside the table.
            string[,] ParameterTable = {
                {"AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType"},
                {"AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password"},
                {"AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName"},
                {"AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm"}
            };

            ReqMessageSetBrowserCertificateIf.AppReqExtSetBrowserCertificate output
                = new ReqMessageSetBrowserCertificateIf.AppReqExtSetBrowserCertificate();

            //コピー系の処理は CopyValueクラスを通して行うように統一する
            CopyValue ClassCopyVal = new CopyValue();
            ClassCopyVal.CopyTo(true, ParameterTable, input, output);
            // These assignments run after CopyTo, so they decide the final values of the four
            // table members whatever the copy produced; FileStream has no table row and comes only
            // from here.
            output.CertificateType = input.CertificateType;
            output.Password = input.Password;
            output.FileName = input.FileName;
            output.theSignedForm = input.theSignedForm;
            output.FileStream = input.FileStream;

            return output;
        }

        /// <summary>
        /// 適合クラスから基本クラスに変換する
        /// </summary>
        /// <param name="input">SetBrowserCertificate用適合ボディ群パラメータ保持クラス</param>
        /// <returns>SetBrowserCertificate用基本パラメータ保持クラス</returns>
        public static ISequncePanelResIF.ResSetBrowserCertificate ToResSdkIF(
            ResMessageSetBrowserCertificateIf.AppResExtSetBrowserCertificate input)
        {
            // Here the first column names the response message, which is the input, and the second
            // names the sequence-layer result, which is the output.
            string[,] ParameterTable = {
                                           {"AppResExtSetBrowserCertificate.CertificateID", "ResSetBrowserCertificate.CertificateID"},
                                           {"AppResExtSetBrowserCertificate.FunctionVersion", "ResSetBrowserCertificate.FunctionVersion"},
                                           {"AppResExtSetBrowserCertificate.Result", "ResSetBrowserCertificate.Result"}
                                       };

            ISequncePanelResIF.ResSetBrowserCertificate output = new ISequncePanelResIF.ResSetBrowserCertificate();

            //コピー系の処理は CopyValueクラスを通して行うように統一する
            CopyValue ClassCopyVal = new CopyValue();
            // False is passed here; this is the only CopyTo call in these converters that does not
            // pass true.
            ClassCopyVal.CopyTo(false, ParameterTable, input, output);
            return output;
        }
    }
}
