/*
 * Receives device connection-result notifications for version 5.5 by wrapping a MainControlManager
 * from the 5.2 message library. Starting subscribes a handler to the manager's connection-result
 * event and then starts the manager; stopping does the same steps in reverse order. The handler
 * converts each incoming report into the SDK's own event arguments and hands it to the base class,
 * logging any failure instead of rethrowing it. The function version is read from the wrapped
 * manager's communication settings.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Receive
{
	using MainControlManager = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager;
	using NotifyConnectionResultInfoEventHandler = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.NotifyConnectionResultInfoEventHandler;
	/// <summary>
	/// 受信制御用クラスです
	/// </summary>
	class Receive : DevReqManager
	{
        #region メンバ変数
		/// <summary>
		/// Set only by the constructor and used by every member.
		/// </summary>
		private MainControlManager m_Main;
		#endregion

		/// <summary>
		/// 受信制御用クラスのコンストラクタです
		/// </summary>
		public Receive(MainControlManager main)
		{
			m_Main = main;
		}

        #region ●■指定イベント受信の制御のリクエスト●■
		/// <summary>
		/// 指定イベント受信を開始します
		/// </summary>
		public override void StartReceiveEventControl(bool isCreateCache)
		{
			// Subscribes to the connection-result event before the main manager starts, so a
			// result that arrives as soon as listening is running is forwarded to this receiver.
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			// 結果取得イベントの追加
			m_Main.EventNotifyConnectionResultInfo += new NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);

			// 呼び出し
			m_Main.StartReceiveEventControl(isCreateCache);
		}

		/// <summary>
		/// 指定イベント受信を開始します
		/// </summary>
		public override void StartReceiveEventControl()
		{
			// The parameterless overload starts without creating a cache.
			this.StartReceiveEventControl(false);
		}

		/// <summary>
		/// 指定イベント受信を停止します
		/// </summary>
		public override void StopReceiveEventControl()
		{
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			// 呼び出し
			m_Main.StopReceiveEventControl();

			// 結果取得イベントの削除
			m_Main.EventNotifyConnectionResultInfo -= new NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);
		}
		#endregion

        #region ●■結果応答通知●■
		/// <summary>
		/// 結果応答通知
		/// </summary>
		private void OnEventNotifyConnectionResultInfo(object sender, DevExtNotifyConnectionResultInfoEventArgs e)
		{
			NotifyConnectionResultInfoEventArgs devExtEvent = new NotifyConnectionResultInfoEventArgs();
			devExtEvent.IPAddress = e.IPAddress;
			// The version fields are copied before the try, so a null Report or FunctionVersion
			// throws here and does not reach the catch below.
			devExtEvent.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
			devExtEvent.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
			devExtEvent.FunctionVersion.Major = e.Report.FunctionVersion.Major;
			devExtEvent.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
			devExtEvent.FunctionVersion.Special = e.Report.FunctionVersion.Special;

			try
			{
				// If ToRptSdkIF or the base call throws, the event is logged and dropped, so
				// subscribers never receive a partially converted report.
				devExtEvent.Report = Convert.EventNotifyConnectionResultInfoParameter.ToRptSdkIF(e.Report);
				base.OnEventNotifyConnectionResultInfo(this, devExtEvent);

			}
			catch (System.Exception ex)
			{
				// 変換失敗
				SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
			}
		}
		#endregion

        #region ●■アプリケーションエラー応答●■
		/// <summary>
		/// アプリケーションエラー応答
		/// </summary>
		protected MessageSetup5_2Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
		{
			// Builds a negative result with fixed ResultInfo and ErrorInfo.Code values and a
			// generic error description.
			MessageSetup5_2Library.IF.Common.ResultNS.Result rep = new global::DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS.Result();
			rep.ResultInfo = "2";
			rep.ErrorInfo = new global::DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS.ErrorInfo();
			rep.ErrorInfo.Code = "1";
			// Each "\\" literal puts one backslash into the text, separating the heading, the
			// retry advice, the [Detail] marker and the caller's description.
			rep.ErrorInfo.Description = "Application Error" + "\\" + "\\" + @"Please try again later," + "\\" + @"or contact a system administrator." + "\\" + "\\" + "[Detail]" + "\\" + description;
			return rep;
		}
		#endregion

		public override IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
		{
			get
			{
				// A new object is built on each read from the manager's current settings, so
				// changing the returned value does not alter those settings.
				IF.Common.FunctionVersionNS.FunctionVersion version = new IF.Common.FunctionVersionNS.FunctionVersion()
				{
					ApplicationType = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,
					Major = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
					Minor = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
					Special = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special,
				};
				return version;
			}
		}

	}
}
