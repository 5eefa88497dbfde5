/*
 * Bridges the sequence-level scan interface onto the message-level calls of MainControlManager.
 * Each public operation converts its sequence request into a message request with a Parameter
 * converter and stamps it with the configured function version. It then sends the request through
 * the shared manager and folds the returned status into a fresh StatusInfo using AddErrorInfo.
 * Only Confirm and GetDeviceInfo convert the response message back, and they do so only when the
 * merged status is still "1". The other operations return just the status.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using ReqConfirm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm;
using ResConfirm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm;
using DeviceInfo = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo;
using StatusErrorInfo = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo;
using StatusInfo = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo;
using ErrorInfoList = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.ErrorInfoList;
using ReqChangeScreen = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.ReqChangeScreen;
using ReqCloseApplication = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication;
using ReqSetJobReceiptState = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState;
using ReqStartJob = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS.ReqStartJob;

using MainControlManager = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.MainControlManager;

using AppReqExtConfirm = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm;
using AppResExtConfirm = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm;
using AppReqExtGetDeviceInfo = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo;
using AppResExtGetDeviceInfo = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo;
using AppReqExtChangeScreen = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen;
using AppResExtChangeScreen = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen;
using AppReqExtCloseApplication = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication;
using AppResExtCloseApplication = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication;
using AppReqExtSetJobReceiptState = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState;
using AppResExtSetJobReceiptState = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState;
using AppReqExtStartJob = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS.AppReqExtStartJob;
using AppResExtStartJob = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtStartJobNS.AppResExtStartJob;

using ConfirmParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert.ConfirmParameter;
using DeviceInfoParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert.DeviceInfoParameter;
using ChangeScreenParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert.ChangeScreenParameter;
using CloseApplicationParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert.CloseApplicationParameter;
using SetJobReceiptStateParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert.SetJobReceiptStateParameter;
using StartJobParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert.StartJobParameter;
using CopyValue = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert.CopyValue;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Sequence
{
	/// <summary>
	/// Implements the SequenceManager operations for this interface version. It holds no per-call
	/// state, so every method builds its own request, response and status objects.
	/// </summary>
	internal class Sequence : SequenceManager
	{
		/// <summary>
		/// Assigned once by the constructor and used by every operation, both to send messages and
		/// to read the function version. Nothing here checks it for null.
		/// </summary>
		private MessageScanBrowser3_6Library.MainControlManager m_Main;

		public Sequence(MessageScanBrowser3_6Library.MainControlManager main)
		{
			m_Main = main;
		}

		/// <summary>
		/// Merges a message-level status into the sequence-level status passed by ref. A null
		/// message status, or one whose TotalStatus is "1", leaves the caller's status unchanged.
		/// Error entries are appended, so entries already in the target list are kept.
		/// </summary>
		private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref StatusInfo sequenceStatusInfo)
		{
			SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
			//ステータス情報取得
			if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
			{
				// The total status is copied before the error list is checked. As a result, a
				// failure that carries no error list still marks the sequence status as failed.
				sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
				if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
					return;
				// The list is created only when an error entry is about to be copied, so a
				// successful call never gets a list.
				if (sequenceStatusInfo.ErrorInfoList == null)
					sequenceStatusInfo.ErrorInfoList = new ErrorInfoList();
				// Each entry is converted on its own. For example, if there are three message
				// errors and AToB returns false for one of them, the sequence list gains two
				// entries.
				foreach (object msgStatusErrInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
				{
					// AToB takes the target by ref as object, so the new entry is declared as
					// object and cast back afterwards.
					object seqStatusErrInfo = new StatusErrorInfo();
					if (new CopyValue().AToB(msgStatusErrInfo, ref seqStatusErrInfo))
					{
						// A clone is added rather than the converted instance itself, so the list
						// holds its own copy of each entry.
						var clone = ((StatusErrorInfo)seqStatusErrInfo).Clone();
						sequenceStatusInfo.ErrorInfoList.Add(clone);
					}
				}
			}
		}

		public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
		{
			SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			// Message ScanSDKシーケンスIF >> Message ScanSDKメッセージIF(リクエスト)
			var reqMessage = ConfirmParameter.ToReqMessage(reqConfirm);
			// Every outgoing request carries the function version from the device communication
			// settings. The converter output alone does not set it.
			reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			// Message ScanSDKメッセージIF(レスポンス)
			var resMessage = new AppResExtConfirm();
			var retStatusInfo = new StatusInfo();
			// The status starts as success. AddErrorInfo overwrites it only when the device
			// reports a failure.
			retStatusInfo.TotalStatus = "1";

			// The message call fills resMessage by ref and returns its status. That status is
			// merged right away, so the check below sees the device's outcome.
			AddErrorInfo(m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref retStatusInfo);
			// On failure resConfirm is never assigned, and the caller keeps whatever value it
			// passed in.
			if (retStatusInfo.TotalStatus.Equals("1")){
				resConfirm = ConfirmParameter.ToResSdkIF(resMessage);
			}

			return retStatusInfo;
		}

		public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
		{
			SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			// Message ScanSDKシーケンスIF >> Message ScanSDKメッセージIF(リクエスト)
			var reqMessage = new AppReqExtGetDeviceInfo();
			// Device info needs no caller input, so the request is built directly and only the
			// function version is set.
			reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			// Message ScanSDKメッセージIF(レスポンス)
			var resMessage = new AppResExtGetDeviceInfo();
			var retStatusInfo = new StatusInfo();
			retStatusInfo.TotalStatus = "1";
			// Same send-and-merge step as in Confirm. The status stays "1" unless the returned
			// status reports something else.
			AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage), ref retStatusInfo);

			if (retStatusInfo.TotalStatus.Equals("1")){

				// The device info is converted only on success. Otherwise the caller's deviceInfo
				// reference is left as passed.
				deviceInfo = DeviceInfoParameter.ToResSdkIF(resMessage);
			}

			return retStatusInfo;
		}

		public override StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
		{
			SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			// Message ScanSDKシーケンスIF >> Message ScanSDKメッセージIF(リクエスト)
			var reqMessage = ChangeScreenParameter.ToReqMessage(reqChangeScreen);
			reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			// Message ScanSDKメッセージIF(レスポンス)
			var resMessage = new AppResExtChangeScreen();
			var retStatusInfo = new StatusInfo();
			retStatusInfo.TotalStatus = "1";
			// The response message is filled but not read afterwards, so the caller learns the
			// outcome only from the returned status.
			AddErrorInfo(m_Main.AppReqExtChangeScreen(reqMessage, ref resMessage), ref retStatusInfo);
			return retStatusInfo;
		}

		public override StatusInfo CloseApplication(ReqCloseApplication reqCloseApplication)
		{
			SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			// Message ScanSDKシーケンスIF >> Message ScanSDKメッセージIF(リクエスト)
			var reqMessage = CloseApplicationParameter.ToReqMessage(reqCloseApplication);
			reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			// Message ScanSDKメッセージIF(レスポンス)
			var resMessage = new AppResExtCloseApplication();
			var retStatusInfo = new StatusInfo();
			retStatusInfo.TotalStatus = "1";
			// As with ChangeScreen, only the merged status is returned, and the filled
			// close-application response is discarded.
			AddErrorInfo(m_Main.AppReqExtCloseApplication(reqMessage, ref resMessage), ref retStatusInfo);
			return retStatusInfo;
		}

		public override StatusInfo SetJobReceiptState(ReqSetJobReceiptState reqSetJobReceiptState)
		{
			SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			// Message ScanSDKシーケンスIF >> Message ScanSDKメッセージIF(リクエスト)
			var reqMessage = SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
			reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			// Message ScanSDKメッセージIF(レスポンス)
			var resMessage = new AppResExtSetJobReceiptState();
			var retStatusInfo = new StatusInfo();
			retStatusInfo.TotalStatus = "1";
			// Same pattern: the job receipt state request is sent, its status is merged, and the
			// response object is not used further.
			AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(reqMessage, ref resMessage), ref retStatusInfo);
			return retStatusInfo;
		}

		public override StatusInfo StartJob(ReqStartJob reqStartJob)
		{
			SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			// Message ScanSDKシーケンスIF >> Message ScanSDKメッセージIF(リクエスト)
			var reqMessage = StartJobParameter.ToReqMessage(reqStartJob);
			reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			// Message ScanSDKメッセージIF(レスポンス)
			var resMessage = new AppResExtStartJob();
			var retStatusInfo = new StatusInfo();
			retStatusInfo.TotalStatus = "1";
			// The start-job response is not converted back, so the returned StatusInfo is the only
			// result of this call.
			AddErrorInfo(m_Main.AppReqExtStartJob(reqMessage, ref resMessage), ref retStatusInfo);
			return retStatusInfo;
		}
	}
}
