/*
 * Turns each sequence-level scan request into the matching message-level call on the
 * MainControlManager given at construction, then maps the outcome back into a sequence StatusInfo.
 * Each operation follows the same path: convert the request with a Convert helper, stamp it with
 * the function version from the manager's communication settings, and call the matching AppReqExt
 * method with a new response object. The returned status then goes through AddErrorInfo into a
 * result that starts at "1". Only Confirm and GetDeviceInfo convert the response back into the
 * caller's ref argument, and only while the result is still "1"; the other operations return the
 * status alone.
 */
using System;

using System.Reflection;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Sequence {
	/// <summary>
	/// シーケンスクラス。
	/// メッセージ入出力、解析等を行う。
	/// </summary>
	internal class Sequence : SequenceManager
	{
		/// <summary>コントロール管理クラスのインスタンス。</summary>
		private MessageScanBrowser3_6Library.MainControlManager m_Main;

		/// <summary>
		/// シーケンスコンストラクタ。
		/// </summary>
		/// <param name="main">コントロール管理クラスのインスタンス。</param>
		public Sequence(MessageScanBrowser3_6Library.MainControlManager main)
		{
			// The manager is stored without a null check, but every operation reads
			// DeviceCommunicationSetting and calls an AppReqExt method through it, so a null
			// manager fails on the first operation rather than here.
			m_Main = main;
		}


		/// <summary>
		/// 処理結果ステータス情報の抽出情報を追加します。
		/// </summary>
		/// <param name="messageStatusInfo">処理結果ステータス情報（メッセージIF用）。</param>
		/// <param name="sequenceStatusInfo">処理結果ステータス情報（シーケンスIF用）。</param>
		private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequenceScanLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
		{
			// The runtime type name is used in the trace, so a derived class would log under its
			// own name instead of Sequence.
			SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
			// The status is copied whenever the device call returned a TotalStatus other than
			// "1"; errors are merged only when it also carries an error list. A null status or a
			// status of "1" leaves sequenceStatusInfo untouched, so the caller keeps its "1" and
			// takes the success path.
			if( messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
			{
				// The status string is copied unchanged. For example, a device status of "0"
				// replaces the default "1", so the caller's Equals("1") test fails and no response
				// conversion happens.
				sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
				// TotalStatus is already overwritten before this early return. A failure with no
				// error list still reaches the caller as a failure, just with no entries.
				if( messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
					return;

				// The list is created only when absent, so entries are appended to any list the
				// caller's StatusInfo already holds rather than replacing it.
				if( sequenceStatusInfo.ErrorInfoList == null)
				{
					sequenceStatusInfo.ErrorInfoList = new SequenceScanLibrary.IF.StatusInfoNS.ErrorInfoList();
				}

				foreach( object obj in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
				{
					// The target is typed as object because AToB takes it by ref as object. The
					// cast on the Add line relies on AToB leaving a StatusErrorInfo in it.
					object sequenceStatusErrorInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo();
					// Entries for which AToB returns false are skipped without any record, so the
					// output list can be shorter than the device's list. For example, three source
					// entries with one failed copy give two.
					if( new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert.CopyValue().AToB(obj , ref sequenceStatusErrorInfo))
					{
						// A clone is added rather than the converted instance, so each list entry
						// is a separate object from the one AToB produced.
						sequenceStatusInfo.ErrorInfoList.Add( ((SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)sequenceStatusErrorInfo).Clone() );
					}	
				}
			}
		}


		/// <summary>
		/// On success resConfirm is replaced with a newly converted object. On failure it keeps
		/// whatever the caller passed in, so callers must check the returned TotalStatus before
		/// reading it.
		/// </summary>
		public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm , ref DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm resConfirm )
		{
			SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
			//シーケンスIFのパラメータをメッセージIFのパラメータに変換。
			DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm appReqConfirm = Convert.ConfirmParameter.ToReqMessage(reqConfirm);

			// 機能バージョンを付与する。
			appReqConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			//メッセージIFの戻り値を代入する変数
			DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm appResConfirm = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtConfirmNS.AppResExtConfirm();

			//シーケンスIFの戻り値を代入する変数(デフォルトで1（処理中）をセット)
			DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo ResultStatusInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
			// The default must be "1" before AddErrorInfo runs, because AddErrorInfo writes only
			// non-"1" statuses. If the control layer returns null, the result stays "1" and is
			// treated as success.
			ResultStatusInfo.TotalStatus = "1";

			//コントロール層(AppReq)呼出し。
			this.AddErrorInfo(m_Main.AppReqExtConfirm(appReqConfirm, ref appResConfirm) , ref ResultStatusInfo );

			//コントロールが正常に動作していれば、結果をシーケンス用に変換して出力。
			if (ResultStatusInfo.TotalStatus.Equals("1"))
			{
				// The response is converted only after the control call has filled appResConfirm
				// through its ref parameter; the freshly constructed default object would
				// otherwise be converted.
				resConfirm = Convert.ConfirmParameter.ToResSdkIF(appResConfirm);
			}

			// The same StatusInfo that AddErrorInfo updated through ref is returned, carrying any
			// copied error entries.
			return ResultStatusInfo;

		}


		/// <summary>
		/// There is no sequence request to convert here, so the message request is a new object
		/// whose only field set in this method is FunctionVersion.
		/// </summary>
		public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo )
		{
			SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

			//変換後入力データの生成。
			DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqGetDeviceInfo = new AppReqExtGetDeviceInfo();

			// 機能バージョンを付与する。
			appReqGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			//メッセージIFの戻り値を代入する変数。
			DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResGetDeviceInfo = new AppResExtGetDeviceInfo();

			//シーケンスIFの戻り値を代入する変数(デフォルトで1（処理中）をセット)
			DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo ResultStatusInfo = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
			ResultStatusInfo.TotalStatus = "1";

			// The response object is passed by ref, so the control layer can fill it or replace it
			// before the status test below reads it.
			this.AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqGetDeviceInfo, ref appResGetDeviceInfo ) , ref ResultStatusInfo);

			//コントロールが正常に動作していれば、結果をシーケンス用に変換して出力。
			if (ResultStatusInfo.TotalStatus.Equals("1"))
			{
				// deviceInfo is overwritten only on a "1" status. Otherwise the caller's original
				// object is left as it was.
				deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(appResGetDeviceInfo);
			}

			return ResultStatusInfo;

		}


		/// <summary>
		/// The message response is filled by the control layer but not converted, so the caller
		/// learns the outcome from the returned status alone.
		/// </summary>
		public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen )
		{
			SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
			//シーケンスIFのパラメータをメッセージIFのパラメータに変換。
			DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen appReqChangeScreen = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);

			// 機能バージョンを付与する。
			appReqChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			//メッセージIFの戻り値を代入する変数
			DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen appResChangeScreen = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();

			//シーケンスIFの戻り値を代入する変数(デフォルトで1（処理中）をセット)
			DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo ResultStatusInfo = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
			ResultStatusInfo.TotalStatus = "1";

			//コントロール層(AppReq)呼出し。
			this.AddErrorInfo(m_Main.AppReqExtChangeScreen(appReqChangeScreen, ref appResChangeScreen) ,  ref ResultStatusInfo);

			// The result holds "1" unless AddErrorInfo copied a different status from the control
			// call.
			return ResultStatusInfo;

		}


		/// <summary>
		/// Same flow as ChangeScreen: convert, stamp the function version, call, and fold the
		/// status, with no response data passed back.
		/// </summary>
		public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication )
		{
			SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
			//シーケンスIFのパラメータをメッセージIFのパラメータに変換。
			DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication appReqCloseApplication = Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);

			// 機能バージョンを付与する。
			appReqCloseApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			//メッセージIFの戻り値を代入する変数
			DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication appResCloseApplication = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();

			//シーケンスIFの戻り値を代入する変数(デフォルトで1（処理中）をセット)
			DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo ResultStatusInfo = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
			// Set before the call for the same reason as in Confirm: AddErrorInfo only overwrites
			// non-"1" values.
			ResultStatusInfo.TotalStatus = "1";

			//コントロール層(AppReq)呼出し。
			this.AddErrorInfo(m_Main.AppReqExtCloseApplication(appReqCloseApplication, ref appResCloseApplication) ,  ref ResultStatusInfo);

			// Only the status reaches the caller; appResCloseApplication is dropped when the
			// method returns.
			return ResultStatusInfo;

		}

		/// <summary>
		/// Returns status only. The request is converted and stamped with the function version
		/// exactly as in the other operations.
		/// </summary>
		public override SequenceScanLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState )
		{
			SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
			//シーケンスIFのパラメータをメッセージIFのパラメータに変換。
			DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState appReqSetJobReceiptState = Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);

			// 機能バージョンを付与する。
			appReqSetJobReceiptState.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			//メッセージIFの戻り値を代入する変数
			DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState appResSetJobReceiptState = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();

			//シーケンスIFの戻り値を代入する変数(デフォルトで1（処理中）をセット)
			DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo ResultStatusInfo = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
			// A null status from the control layer leaves this "1", so the call is reported as
			// successful.
			ResultStatusInfo.TotalStatus = "1";

			//コントロール層(AppReq)呼出し。
			this.AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(appReqSetJobReceiptState, ref appResSetJobReceiptState) , ref ResultStatusInfo);

			// Any error entries copied by AddErrorInfo travel back inside this StatusInfo.
			return ResultStatusInfo;

		}


		/// <summary>
		/// Starting a job follows the status-only pattern: the converted request goes out, and only
		/// the folded status comes back.
		/// </summary>
		public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo StartJob(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS.ReqStartJob reqStartJob )
		{
			SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
			//シーケンスIFのパラメータをメッセージIFのパラメータに変換。
			DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS.AppReqExtStartJob appReqStartJob = Convert.StartJobParameter.ToReqMessage(reqStartJob);

			// 機能バージョンを付与する。
			appReqStartJob.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			//メッセージIFの戻り値を代入する変数
			DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtStartJobNS.AppResExtStartJob appResStartJob = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtStartJobNS.AppResExtStartJob();

			//シーケンスIFの戻り値を代入する変数(デフォルトで1（処理中）をセット)
			DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo ResultStatusInfo = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo();
			// This default decides the outcome whenever the control call returns null or a "1"
			// status.
			ResultStatusInfo.TotalStatus = "1";

			//コントロール層(AppReq)呼出し。
			this.AddErrorInfo(m_Main.AppReqExtStartJob(appReqStartJob, ref appResStartJob) , ref ResultStatusInfo);

			// appResStartJob is not converted, so no job data from the response reaches the caller
			// through this method.
			return ResultStatusInfo;

		}
	}
}
