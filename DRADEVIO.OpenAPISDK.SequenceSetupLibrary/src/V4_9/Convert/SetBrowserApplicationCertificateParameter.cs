/*
 * Builds the SetBrowserApplicationCertificate request message from the SDK request. CopyValue
 * copies the registration, password, file name and theSignedForm fields listed in the path table,
 * and the file stream is then assigned directly.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// SetBrowserApplicationCertificateパラメータ変換クラス
    /// </summary>
    internal class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// SetBrowserApplicationCertificateパラメータ変換クラス
        /// </summary>
        private SetBrowserApplicationCertificateParameter()
        {
        }

        /// <summary>
        /// SetBrowserApplicationCertificateリクエストメッセージを作成します
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>メッセージ</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate input)
		{
			string[,] ParameterTable = new string[,] {
					{ "AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration" }
					, { "AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password" }
					, { "AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName" }
					, { "AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm" }
			};
			MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate output = new MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate();
			CopyValue copyValue = new CopyValue();
			copyValue.CopyTo(true, ParameterTable, input, output);
			// FileStream has no table row, so it is set by plain assignment after CopyTo, and the
			// message carries exactly the value the input holds.
			output.FileStream = input.FileStream;

			return output;
		}
	}
}
