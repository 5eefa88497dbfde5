/*
 * Defines the abstract base for managers that take requests and reports from the operation panel
 * and hand them to the application as events. Subclasses run and stop the receive side through
 * StartReceiveEventControl and StopReceiveEventControl, state their FunctionVersion, and raise one
 * of thirteen events through the protected OnEvent methods. Request events carry a Request and a
 * Response in their argument, while report events such as Disconnect, JobStatus and
 * NotifyCloseScreen carry only a Report. The static CreateCache runs every message type through
 * XML serialization once. Log settings arrive through a write-only property and are read by
 * subclasses from the protected field.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;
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

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
	/// <summary>
	/// 各新規要求データ管理クラスの基底となるクラス
	/// </summary>
	internal abstract class DevReqManager
	{
		/// <summary>MFPLogInfo</summary>
		protected MFPLogInfo m_MFPLogInfo;

		/// <summary>
		/// 操作パネルとの通信処理を行うスレッドを開始する
		/// </summary>
		public abstract void StartReceiveEventControl();

		/// <summary>
		/// 操作パネルとの通信処理を行うスレッドを開始する
		/// </summary>
		/// <param name="isCreateCache">キャッシュの作成を行うかどうかを示すフラグ</param>
		public abstract void StartReceiveEventControl(bool isCreateCache);

		/// <summary>
		/// 操作パネルとの通信処理を行うスレッドを停止する
		/// </summary>
		public abstract void StopReceiveEventControl();



		/// <summary>
		/// FunctionVersion
		/// </summary>
		public abstract FunctionVersion FunctionVersion
		{
			// Read-only at this level: each subclass decides which function version it answers
			// for, and callers holding only the base type use this to learn it.
			get;
		}


		/// <summary> 
		/// ログ設定情報
		/// </summary>
		public MFPLogInfo MFPLogInfo
		{
			// Write-only: there is no getter, so subclasses read the value through the protected
			// m_MFPLogInfo field. DevReqManagerCollection calls this setter from Add, Insert and
			// its own MFPLogInfo setter.
			set
			{
				// Only the reference is kept, and the field stays null until this setter runs, so
				// a manager used outside the collection has no log info unless it is set here.
				this.m_MFPLogInfo = value;
			}
		}

		#region EventHandler
		/// <summary> Demand Authenticate event </summary>
		public event AuthenticateEventHandler EventAuthenticate;
		/// <summary> Demand GetScreen event </summary>
		public event GetScreenEventHandler EventGetScreen;
		/// <summary> Demand GetData event </summary>
		public event GetDataEventHandler EventGetData;
		/// <summary> Demand GetControlData event </summary>
		public event GetControlDataEventHandler EventGetControlData;
		/// <summary> Demand Connect event </summary>
		public event ConnectEventHandler EventConnect;
		/// <summary> Demand Application Configuration event </summary>
		public event GetApplicationConfigurationEventHandler EventGetApplicationConfiguration;
		/// <summary> Report Disconnect event </summary>
		public event DisconnectEventHandler EventDisconnect;
		/// <summary> Report Job Status event </summary>
		public event JobStatusEventHandler EventJobStatus;
		/// <summary> Demand Confirm Setting success/failure event </summary>
		public event ConfirmSettingEventHandler EventConfirmSetting;
		/// <summary> Demand CloseScreen event </summary>
		public event CloseScreenEventHandler EventCloseScreen;
		/// <summary> Demand Confirm Start Job success/failure event </summary>
		public event ConfirmStartJobEventHandler EventConfirmStartJob;
        /// <summary> Report NotifyCloseScreen event
        /// FunctionVersion2.1と3.0にある「アプリケーション終了通知要求」と連携するためのイベントです。</summary>
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen;
		/// <summary> Demand NotifyScreenData event </summary>
		public event NotifyScreenDataEventHandler EventNotifyScreenData;
		#endregion

		/// <summary>
		/// キャッシュの作成
		/// 全ての報告・要求・応答データのXMLシリアライズ・デシリアライズを一度ずつ行う。
		/// </summary>
		public static void CreateCache()
		{
			#region Authenticate
			// Each block builds one message object, fills one nested object or field, serializes
			// it to XML and at once deserializes that XML back into the same object. No result is
			// kept or returned, because the point of the method is one pass through each type's
			// serializer and deserializer.
			ReqAuthenticate reqAuthenticate = new ReqAuthenticate();
			// The nested DeviceInformation is created before serializing so that the round trip
			// covers the nested type as well as the top-level request.
			reqAuthenticate.DeviceInformation = new IF.ReqAuthenticateNS.DeviceInformation();
			reqAuthenticate.XmlDeserialize(reqAuthenticate.XmlSerialize());

			ResAuthenticate resAuthenticate = new ResAuthenticate();
			// Every response gets an empty Result, so the shared Result type is written and read
			// again during each response round trip.
			resAuthenticate.Result = new Result();
			resAuthenticate.XmlDeserialize(resAuthenticate.XmlSerialize());
			#endregion

			#region GetScreen・GetData
			ReqGetScreen reqGetScreen = new ReqGetScreen();
			// These request types set Langcode instead of a nested object before their round trip.
			reqGetScreen.Langcode = "1";
			reqGetScreen.XmlDeserialize(reqGetScreen.XmlSerialize());

			ResGetScreen resGetScreen = new ResGetScreen();
			resGetScreen.Result = new Result();
			resGetScreen.XmlDeserialize(resGetScreen.XmlSerialize());

			ReqGetData reqGetData = new ReqGetData();
			reqGetData.Langcode = "1";
			reqGetData.XmlDeserialize(reqGetData.XmlSerialize());

			ResGetData resGetData = new ResGetData();
			resGetData.Result = new Result();
			resGetData.XmlDeserialize(resGetData.XmlSerialize());
			#endregion

			#region GetControlData
            // Same pattern as Authenticate: the GetControlData request fills its own namespace's
            // DeviceInformation before serializing.
            ReqGetControlData reqGetControlData = new ReqGetControlData();
            reqGetControlData.DeviceInformation = new IF.ReqGetControlDataNS.DeviceInformation();
            reqGetControlData.XmlDeserialize(reqGetControlData.XmlSerialize());

			ResGetControlData resGetControlData = new ResGetControlData();
			resGetControlData.Result = new Result();
			resGetControlData.XmlDeserialize(resGetControlData.XmlSerialize());
			#endregion

			#region Connect・Disconnect
			ReqConnect reqConnect = new ReqConnect();
			reqConnect.Langcode = "1";
			reqConnect.XmlDeserialize(reqConnect.XmlSerialize());

			ResConnect resConnect = new ResConnect();
			resConnect.Result = new Result();
			resConnect.XmlDeserialize(resConnect.XmlSerialize());

			// Disconnect is a report, so only the report type is round-tripped here and no
			// response object is built.
			RptDisconnect rptDisconnect = new RptDisconnect();
			rptDisconnect.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
			rptDisconnect.XmlDeserialize(rptDisconnect.XmlSerialize());
			#endregion

			#region GetApplication
			ReqGetApplicationConfiguration reqGetApplicationConfiguration = new ReqGetApplicationConfiguration();
            // DeviceInformation here comes from the GetApplicationConfiguration namespace. Each
            // message type has its own DeviceInformation class, so each one must be named with its
            // namespace.
            reqGetApplicationConfiguration.DeviceInformation = new IF.ReqGetApplicationConfigurationNS.DeviceInformation();
			reqGetApplicationConfiguration.XmlDeserialize(reqGetApplicationConfiguration.XmlSerialize());

			ResGetApplicationConfiguration resGetApplicationConfiguration = new ResGetApplicationConfiguration();
			resGetApplicationConfiguration.Result = new Result();
			resGetApplicationConfiguration.XmlDeserialize(resGetApplicationConfiguration.XmlSerialize());
			#endregion

			#region JobStatus
			// JobStatus is also a report with no response type, so this block builds a single
			// object.
			RptJobStatus rptJobStatus = new RptJobStatus();
			rptJobStatus.DeviceInformation = new IF.RptJobStatusNS.DeviceInformation();
			rptJobStatus.XmlDeserialize(rptJobStatus.XmlSerialize());
			#endregion

			#region CloseScreen
			ReqCloseScreen reqCloseScreen = new ReqCloseScreen();
			reqCloseScreen.DeviceInformation = new IF.ReqCloseScreenNS.DeviceInformation();
			reqCloseScreen.XmlDeserialize(reqCloseScreen.XmlSerialize());

			ResCloseScreen resCloseScreen = new ResCloseScreen();
			resCloseScreen.Result = new Result();
			resCloseScreen.XmlDeserialize(resCloseScreen.XmlSerialize());
			#endregion

			#region ConfirmStartJob
			ReqConfirmStartJob reqConfirmStartJob = new ReqConfirmStartJob();
			// For ConfirmStartJob the nested object filled is User rather than DeviceInformation.
			reqConfirmStartJob.User = new IF.ReqConfirmStartJobNS.User();
			reqConfirmStartJob.XmlDeserialize(reqConfirmStartJob.XmlSerialize());

			ResConfirmStartJob resConfirmStartJob = new ResConfirmStartJob();
			resConfirmStartJob.Result = new Result();
			resConfirmStartJob.XmlDeserialize(resConfirmStartJob.XmlSerialize());
			#endregion

			#region ConfirmSetting
			ReqConfirmSetting reqConfirmSetting = new ReqConfirmSetting();
			reqConfirmSetting.DeviceInformation = new IF.ReqConfirmSettingNS.DeviceInformation();
			reqConfirmSetting.XmlDeserialize(reqConfirmSetting.XmlSerialize());

			ResConfirmSetting resConfirmSetting = new ResConfirmSetting();
			resConfirmSetting.Result = new Result();
			resConfirmSetting.XmlDeserialize(resConfirmSetting.XmlSerialize());
			#endregion

			#region NotifyCloseScreen
			// NotifyCloseScreen is a report: only the report type is round-tripped, and its nested
			// object is the User from its own namespace.
			RptNotifyCloseScreen reqNotifyCloseScreen = new RptNotifyCloseScreen();
			reqNotifyCloseScreen.User = new IF.RptNotifyCloseScreenNS.User();
			reqNotifyCloseScreen.XmlDeserialize(reqNotifyCloseScreen.XmlSerialize());

		    #endregion
		    #region NotifyScreenData
            ReqNotifyScreenData reqNotifyScreenData = new ReqNotifyScreenData();
            // NotifyScreenData's request fills ApplicationRegistration as its nested object, and
            // its response follows the usual empty-Result pattern below.
            reqNotifyScreenData.ApplicationRegistration = new IF.ReqNotifyScreenDataNS.ApplicationRegistration();
            reqNotifyScreenData.XmlDeserialize(reqNotifyScreenData.XmlSerialize());

            ResNotifyScreenData resNotifyScreenData = new ResNotifyScreenData();
            resNotifyScreenData.Result = new Result();
            resNotifyScreenData.XmlDeserialize(resNotifyScreenData.XmlSerialize());
			#endregion
		}

		/// <summary>
		/// EventAuthenticateイベントを発生させる
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント引数</param>
		protected void OnEventAuthenticate(object sender, AuthenticateEventArgs e)
		{
			// Raises the event straight from its field with no null check. If no handler has been
			// attached, the field is null and this call throws NullReferenceException, so handlers
			// must be subscribed before a subclass can reach this method. Handlers run on the
			// calling thread, so the caller waits until every attached handler has returned.
			EventAuthenticate(sender, e);
		}

		/// <summary>
		/// EventGetScreenイベントを発生させる
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント引数</param>
		protected void OnEventGetScreen(object sender, GetScreenEventArgs e)
		{
			// Same direct raise as OnEventAuthenticate: a handler must already be attached, and
			// the caller waits until the handlers return.
			EventGetScreen(sender, e);
		}

		/// <summary>
		/// EventGetDataイベントを発生させる
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント引数</param>
		protected void OnEventGetData(object sender, GetDataEventArgs e)
		{
			// Same precondition: EventGetData must have a subscriber before this is called.
			EventGetData(sender, e);
		}

		/// <summary>
		/// EventGetControlDataイベントを発生させる
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント引数</param>
		protected void OnEventGetControlData(object sender, GetControlDataEventArgs e)
		{
			// Same direct raise; with no EventGetControlData subscriber the call throws instead of
			// doing nothing.
			EventGetControlData(sender, e);
		}

		/// <summary>
		/// EventConnectイベントを発生させる
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント引数</param>
		protected void OnEventConnect(object sender, ConnectEventArgs e)
		{
			// Same direct raise; EventConnect must have a handler attached before this point.
			EventConnect(sender, e);
		}

		/// <summary>
		/// EventDisconnectイベントを発生させる
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント引数</param>
		protected void OnEventDisconnect(object sender, DisconnectEventArgs e)
		{
			// Report event: the argument holds only a Report, so handlers have no response to
			// fill. A handler must still be attached first.
			EventDisconnect(sender, e);
		}

		/// <summary>
		/// EventGetApplicationConfigurationイベントを発生させる
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント引数</param>
		protected void OnEventGetApplicationConfiguration(object sender, GetApplicationConfigurationEventArgs e)
		{
			// Same direct raise; EventGetApplicationConfiguration must already have a subscriber.
			EventGetApplicationConfiguration(sender, e);
		}

		/// <summary>
		/// EventJobStatusイベントを発生させる
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント引数</param>
		protected void OnEventJobStatus(object sender, JobStatusEventArgs e)
		{
			// Report event like Disconnect; a handler must already be attached.
			EventJobStatus(sender, e);
		}

		/// <summary>
		/// EventConfirmSettingイベントを発生させる
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント引数</param>
		protected void OnEventConfirmSetting(object sender, ConfirmSettingEventArgs e)
		{
			// Same direct raise; EventConfirmSetting must already have a subscriber.
			EventConfirmSetting(sender, e);
		}

		/// <summary>
		/// EventNotifyCloseScreenイベントを発生させる
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント引数</param>
		protected void OnEventNotifyCloseScreen(object sender, NotifyCloseScreenEventArgs e)
		{
			// Report event; its handler must be attached before the first close-screen notice can
			// arrive.
			EventNotifyCloseScreen(sender, e);
		}

        /// <summary>
        /// EventConfirmStartJobイベントを発生させる
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
		protected void OnEventConfirmStartJob(object sender, ConfirmStartJobEventArgs e)
		{
			// Same direct raise; EventConfirmStartJob must already have a subscriber.
			EventConfirmStartJob(sender, e);
		}

        /// <summary>
        /// EventCloseScreenイベントを発生させる
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント引数</param>
        protected void OnEventCloseScreen(object sender, CloseScreenEventArgs e)
		{
			// Same direct raise; EventCloseScreen must already have a subscriber.
			EventCloseScreen(sender, e);
        }

        /// <summary>
        /// EventNotifyScreenDataイベントを発生させる
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        protected void OnEventNotifyScreenData(object sender, NotifyScreenDataEventArgs e)
        {
            // Same direct raise; EventNotifyScreenData must already have a subscriber.
            EventNotifyScreenData(sender, e);
        }
	}
}
