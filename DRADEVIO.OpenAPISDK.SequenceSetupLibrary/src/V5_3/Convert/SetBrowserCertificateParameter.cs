/*
 * Converts browser certificate registration between SDK and message objects. ToReqMessage runs a
 * four-row table through CopyValue.CopyTo, then assigns the same four fields plus FileStream
 * directly. ToResSdkIF maps the certificate ID, function version and result into a new SDK
 * response. The two methods share no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;
using NsMessageSetup = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using ReqSetBrowserCertificateNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using ResSetBrowserCertificateNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
	/// <summary>
	/// The class exposes two static converters.
	/// </summary>
	class SetBrowserCertificateParameter
	{
		/// <summary>
		/// The private constructor blocks instantiation.
		/// </summary>
		private SetBrowserCertificateParameter()
		{
		}

		// Reqの変換処理
		public static NsMessageSetup.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate ToReqMessage(
			ReqSetBrowserCertificateNS.ReqSetBrowserCertificate input)
		{
			// パラメタ変換定義表
			// （例） new string[,] { { "A.Size", "B.DataSize" }, { "A.Kind", "B.DataKind" } };
			string[,] ParameterTable = new string[,] { 
				{ "AppReqExtSetBrowserCertificate.CertificateType", "ReqSetBrowserCertificate.CertificateType"  },
                { "AppReqExtSetBrowserCertificate.Password", "ReqSetBrowserCertificate.Password"  },
                { "AppReqExtSetBrowserCertificate.FileName", "ReqSetBrowserCertificate.FileName"  },
                { "AppReqExtSetBrowserCertificate.theSignedForm", "ReqSetBrowserCertificate.theSignedForm"  }
			};

			// A fresh message request is built for every call.
			AppReqExtSetBrowserCertificate output
				= new AppReqExtSetBrowserCertificate();

			// true is passed for the request direction, where the output type is in the table's
			// first column.
			new CopyValue().CopyTo(true, ParameterTable, input, output);

            // These direct assignments run after CopyTo, so for CertificateType, Password,
            // FileName and theSignedForm the final values are the input's own. Changing the table
            // rows alone does not change what ends up in these four fields.
            output.CertificateType = input.CertificateType;
            output.Password = input.Password;
            output.FileName = input.FileName;
            output.theSignedForm = input.theSignedForm;
            // FileStream has no table row and is set only here.
            output.FileStream = input.FileStream;

			return output;
		}

		// Resの変換処理
		public static ResSetBrowserCertificateNS.ResSetBrowserCertificate ToResSdkIF(
			NsMessageSetup.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate input)
		{
			// パラメタ変換定義表
			// （例） new string[,] { { "A.Size", "B.DataSize" }, { "A.Kind", "B.DataKind" } };
			string[,] ParameterTable = new string[,] { 
                { "AppResExtSetBrowserCertificate.CertificateID", "ResSetBrowserCertificate.CertificateID"  },
                { "AppResExtSetBrowserCertificate.FunctionVersion", "ResSetBrowserCertificate.FunctionVersion"  },
                { "AppResExtSetBrowserCertificate.Result", "ResSetBrowserCertificate.Result"  }
			};

			// 戻り値
			ResSetBrowserCertificateNS.ResSetBrowserCertificate output = new ResSetBrowserCertificateNS.ResSetBrowserCertificate();
			
			// false is passed for the response direction, in which the input is the message-side
			// type named first.
			new CopyValue().CopyTo(false, ParameterTable, input, output);

			return output;
		}
	}
}
