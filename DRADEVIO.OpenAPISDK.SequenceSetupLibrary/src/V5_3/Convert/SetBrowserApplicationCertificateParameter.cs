/*
 * Builds the message request for setting a browser application certificate from the SDK request.
 * Four table rows map the application registration, password, file name and theSignedForm through
 * CopyValue.CopyTo. FileStream is then assigned directly, because the table has no row for it.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;
using NsMessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using ReqSetBrowserApplicationCertificateNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
	/// <summary>
	/// The class is a single static converter behind a private constructor.
	/// </summary>
	class SetBrowserApplicationCertificateParameter
	{
		private SetBrowserApplicationCertificateParameter()
		{
		}

		// Reqの変換処理
		public static NsMessageSetup.IF.AppReqExtSetBrowserApplicationCertificateNS.AppReqExtSetBrowserApplicationCertificate ToReqMessage(
			ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate input)
		{
			// パラメタ変換定義表
			// （例） new string[,] { { "A.Size", "B.DataSize" }, { "A.Kind", "B.DataKind" } };
			string[,] ParameterTable = new string[,] { 
				{ "AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration"  },
                { "AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password"  },
                { "AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName"  },
                { "AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm"  }
			};

			// A new message request is created for each call.
			AppReqExtSetBrowserApplicationCertificate output
				= new AppReqExtSetBrowserApplicationCertificate();

			// true matches the request direction, where the output type is named in the table's
			// first column.
			new CopyValue().CopyTo(true, ParameterTable, input, output);

            // FileStream is not listed in the table, so this assignment after CopyTo is the only
            // way it reaches the message request.
            output.FileStream = input.FileStream;

			return output;
		}
	}
}
