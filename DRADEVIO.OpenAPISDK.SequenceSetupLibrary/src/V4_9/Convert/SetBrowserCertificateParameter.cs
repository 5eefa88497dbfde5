/*
 * Converts SetBrowserCertificate in both directions. ToReqMessage creates the request message,
 * runs CopyValue over a four-row path table and then assigns those four fields plus FileStream
 * directly from the input. ToResSdkIF creates the SDK result and fills CertificateID,
 * FunctionVersion and Result from the response message through CopyTo, with the flag set to false.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// SetBrowserCertificateパラメータ変換クラス
    /// </summary>
    internal class SetBrowserCertificateParameter
    {
        /// <summary>
        /// SetBrowserCertificateパラメータ変換クラス
        /// </summary>
        private SetBrowserCertificateParameter()
        {
        }

        /// <summary>
        /// SetBrowserCertificateリクエストメッセージを作成します
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>メッセージ</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate input)
		{
			string[,] ParameterTable = new string[,] {
					{ "AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType" }
					, { "AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password" }
					, { "AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName" }
					, { "AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm" }
			};
			MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate output = new MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate();
			CopyValue copyValue = new CopyValue();
			copyValue.CopyTo(true, ParameterTable, input, output);
			// These assignments run after CopyTo, so whatever CopyTo wrote to CertificateType,
			// Password, FileName and theSignedForm, the final values are the input's own.
			output.CertificateType = input.CertificateType;
			output.Password = input.Password;
			output.FileName = input.FileName;
			output.theSignedForm = input.theSignedForm;
			// FileStream is absent from the table and is set only here.
			output.FileStream = input.FileStream;

			return output;
		}
        /// <summary>
        /// SetBrowserCertificate結果を作成します
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>結果</returns>
		public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate input)
		{
			// Response rows keep the message-side path first, like the request table, while data
			// flows from the message to the SDK type.
			string[,] ParameterTable = new string[,] {
					{ "AppResExtSetBrowserCertificate.CertificateID", "ResSetBrowserCertificate.CertificateID" }
					, { "AppResExtSetBrowserCertificate.FunctionVersion", "ResSetBrowserCertificate.FunctionVersion" }
					, { "AppResExtSetBrowserCertificate.Result", "ResSetBrowserCertificate.Result" }
			};
			SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate output = new SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate();
			CopyValue copyValue = new CopyValue();
			// false is passed here as in the other response conversion; request conversions pass
			// true.
			copyValue.CopyTo(false, ParameterTable, input, output);

			return output;
		}
	}
}
