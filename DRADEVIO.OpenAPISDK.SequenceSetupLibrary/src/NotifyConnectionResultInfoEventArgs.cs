using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
	/// <summary>EventNotifyConnectionResultInfoイベントで返却される値</summary>
	public class NotifyConnectionResultInfoEventArgs : System.EventArgs
	{
		/// <summary>送信元のIPアドレス（167以前の機種の場合は、argument.sourceを参照）</summary>
		public string IPAddress;	//!< 送信元のIPアドレス（167以前の機種の場合は、argument.sourceを参照）
		/// <summary>受信したレポートの機能バージョン情報</summary>
		public FunctionVersion FunctionVersion; //!< 受信したレポートの機能バージョン情報
		/// <summary>受信したレポートの生情報</summary>
		public RptNotifyConnectionResultInfo Report; //!< 受信したレポートの生情報
	}
}
