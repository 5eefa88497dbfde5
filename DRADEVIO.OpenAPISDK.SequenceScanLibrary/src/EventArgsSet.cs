using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
	/// <summary>
	/// Authenticate情報を渡すためのイベント引数クラス
	/// </summary>
	public class AuthenticateEventArgs : EventArgs
	{
		///<summary>機能バージョン</summary>
		public FunctionVersion FunctionVersion;
		///<summary>IPアドレス</summary>
		public string IPAddress;
		///<summary>要求データ</summary>
		public ReqAuthenticate Request;
		///<summary>応答データ</summary>
		public ResAuthenticate Response;
	}


	/// <summary>
	/// GetScreen情報を渡すためのイベント引数クラス
	/// </summary>
	public class GetScreenEventArgs : EventArgs
	{
		///<summary>機能バージョン</summary>
		public FunctionVersion FunctionVersion;
		///<summary>IPアドレス</summary>
		public string IPAddress;
		///<summary>要求データ</summary>
		public ReqGetScreen Request;
		///<summary>応答データ</summary>
		public ResGetScreen Response;
	}


	/// <summary>
	/// GetControlData情報を渡すためのイベント引数クラス
	/// </summary>
	public class GetControlDataEventArgs : EventArgs
	{
		///<summary>機能バージョン</summary>
		public FunctionVersion FunctionVersion;
		///<summary>IPアドレス</summary>
		public string IPAddress;
		///<summary>要求データ</summary>
		public ReqGetControlData Request;
		///<summary>応答データ</summary>
		public ResGetControlData Response;
	}


	/// <summary>
	/// GetData情報を渡すためのイベント引数クラス
	/// </summary>
	public class GetDataEventArgs : EventArgs
	{
		///<summary>機能バージョン</summary>
		public FunctionVersion FunctionVersion;
		///<summary>IPアドレス</summary>
		public string IPAddress;
		///<summary>要求データ</summary>
		public ReqGetData Request;
		///<summary>応答データ</summary>
		public ResGetData Response;
	}


	/// <summary>
	/// Connect情報を渡すためのイベント引数クラス
	/// </summary>
	public class ConnectEventArgs : EventArgs
	{
		///<summary>機能バージョン</summary>
		public FunctionVersion FunctionVersion;
		///<summary>IPアドレス</summary>
		public string IPAddress;
		///<summary>要求データ</summary>
		public ReqConnect Request;
		///<summary>応答データ</summary>
		public ResConnect Response;
	}


	/// <summary>
	/// Disconnect情報を渡すためのイベント引数クラス
	/// </summary>
	public class DisconnectEventArgs : EventArgs
	{
		///<summary>機能バージョン</summary>
		public FunctionVersion FunctionVersion;
		///<summary>IPアドレス</summary>
		public string IPAddress;
		///<summary>報告データ</summary>
		public RptDisconnect Report;
	}


	/// <summary>
	/// GetApplicationConfiguration情報を渡すためのイベント引数クラス
	/// </summary>
	public class GetApplicationConfigurationEventArgs : EventArgs
	{
		///<summary>機能バージョン</summary>
		public FunctionVersion FunctionVersion;
		///<summary>IPアドレス</summary>
		public string IPAddress;
		///<summary>要求データ</summary>
		public ReqGetApplicationConfiguration Request;
		///<summary>応答データ</summary>
		public ResGetApplicationConfiguration Response;
	}


	/// <summary>
	/// JobStatus情報を渡すためのイベント引数クラス
	/// </summary>
	public class JobStatusEventArgs : EventArgs
	{
		///<summary>機能バージョン</summary>
		public FunctionVersion FunctionVersion;
		///<summary>IPアドレス</summary>
		public string IPAddress;
		///<summary>報告データ</summary>
		public RptJobStatus Report;
	}


	/// <summary>
	/// ConfirmSetting情報を渡すためのイベント引数クラス
	/// </summary>
	public class ConfirmSettingEventArgs : EventArgs
	{
		///<summary>機能バージョン</summary>
		public FunctionVersion FunctionVersion;
		///<summary>IPアドレス</summary>
		public string IPAddress;
		///<summary>要求データ</summary>
		public ReqConfirmSetting Request;
		///<summary>応答データ</summary>
		public ResConfirmSetting Response;
	}


	/// <summary>
	/// NotifyCloseScreen情報を渡すためのイベント引数クラス
	/// </summary>
	public class NotifyCloseScreenEventArgs : EventArgs
	{
		///<summary>機能バージョン</summary>
		public FunctionVersion FunctionVersion;
		///<summary>IPアドレス</summary>
		public string IPAddress;
        /// <summary>報告データ</summary>
		public RptNotifyCloseScreen Report;
	}


	/// <summary>
	/// CloseScreen情報を渡すためのイベント引数クラス
	/// </summary>
	public class CloseScreenEventArgs : EventArgs
	{
		///<summary>機能バージョン</summary>
		public FunctionVersion FunctionVersion;
		///<summary>IPアドレス</summary>
		public string IPAddress;
		///<summary>要求データ</summary>
		public ReqCloseScreen Request;
		///<summary>応答データ</summary>
		public ResCloseScreen Response;
	}


	/// <summary>
	/// ConfirmStartJob情報を渡すためのイベント引数クラス
	/// </summary>
	public class ConfirmStartJobEventArgs : EventArgs
	{
		///<summary>機能バージョン</summary>
		public FunctionVersion FunctionVersion;
		///<summary>IPアドレス</summary>
		public string IPAddress;
		///<summary>要求データ</summary>
		public ReqConfirmStartJob Request;
		///<summary>応答データ</summary>
		public ResConfirmStartJob Response;
	}

   
	/// <summary>
	/// NotifyScreenData情報を渡すためのイベント引数クラス
	/// </summary>
	public class NotifyScreenDataEventArgs : EventArgs
	{
		///<summary>機能バージョン</summary>
		public FunctionVersion FunctionVersion;
		///<summary>IPアドレス</summary>
		public string IPAddress;
		///<summary>要求データ</summary>
		public ReqNotifyScreenData Request;
		///<summary>応答データ</summary>
		public ResNotifyScreenData Response;
	}
}
