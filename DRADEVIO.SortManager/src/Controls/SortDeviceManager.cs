/*
 * Configures the SDK event receiver from stored settings and hands each job status report to a new
 * SortJobManager. The Init overrides run the base setup first, then assign log, version, receive
 * and session settings read from InternalDataControlSingleton, and pass them to
 * MainControlManager. StartReceiveEventControl attaches OnEventJobStatus before reception starts,
 * and StopReceiveEventControl stops reception before detaching. Exceptions raised while stopping
 * or while handling a report are logged, not thrown.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.BestControls;
using DRADEVIO.BestControls.Manager;
using DRADEVIO.SortManager.DataModels;

namespace DRADEVIO.SortManager.Controls
{
    /// <summary>
    /// 仕分け機能の機器イベント管理（MFPからのジョブ状態通知を受信する）
    /// </summary>
    public class SortDeviceManager : AnyDeviceScanManager
    {
        /// <summary>
        /// All settings come from the InternalDataControl singleton, so it must be loaded before
        /// Initialize runs the Init methods.
        /// </summary>
        public SortDeviceManager()
            : base()
        {
        }

        /// <summary>
        /// 共通ライブラリ設定情報初期化
        /// </summary>
        protected override void InitCommonLibrarySetting()
        {
            // The base setup runs first, and the LogInfo below is then assigned over whatever it
            // holds.
            base.InitCommonLibrarySetting();
            InternalDataControl dataControl = InternalDataControlSingleton.GetInstance();
            // Log type, folder and maximum size come from the OpenAPI settings.
            CommonLibrarySetting.LogInfo = new LogInfo
            {
                OutputType = dataControl.OpenAPISetting.OpenAPILogOutputType,
                OutputFolder = dataControl.OpenAPISetting.OpenAPILogFilePath,
                MaxSize = dataControl.OpenAPISetting.OpenAPILogMaxSize
            };
            // Called only after LogInfo is set, so MainControlManager receives the finished
            // settings.
            MainControlManager.InitCommonLibrarySetting(CommonLibrarySetting);
        }

        /// <summary>
        /// 機器通信設定情報初期化
        /// </summary>
        protected override void InitDeviceCommunicationSetting()
        {
            base.InitDeviceCommunicationSetting();
            InternalDataControl dataControl = InternalDataControlSingleton.GetInstance();
            // A new FunctionVersionSetting and FunctionVersion are built and the four version
            // fields are copied one by one from FunctionVersion.
            DeviceCommunicationSetting.FunctionVersionSetting = new FunctionVersionSetting();
            DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion = new FunctionVersion();
            DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = FunctionVersion.ApplicationType;
            DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major = FunctionVersion.Major;
            DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor = FunctionVersion.Minor;
            DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special = FunctionVersion.Special;
            // The MFP sends its job status reports to the job notify port that the setup
            // registered (SetupScanDSetting.JobNotifyPortNo). SSL follows the stored SSL switch.
            DeviceCommunicationSetting.ReceiveSetting = new ReceiveSetting();
            DeviceCommunicationSetting.ReceiveSetting.Ssl = dataControl.OpenAPISetting.IsRecvSsl;
            DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath = dataControl.OpenAPISetting.CertificateFilePath;
            DeviceCommunicationSetting.ReceiveSetting.Port = dataControl.SetupApplicationSetting.SetupScanDSetting.JobNotifyPortNo;
            DeviceCommunicationSetting.ReceiveSetting.Timeout = dataControl.OpenAPISetting.RecvTimeout;
            DeviceCommunicationSetting.SessionSetting = new SessionSetting();
            DeviceCommunicationSetting.SessionSetting.AutoNumberSetting = true;
            // The stored timer is converted explicitly because ConfirmSessionTimer takes an int.
            DeviceCommunicationSetting.SessionSetting.ConfirmSessionTimer = (int)dataControl.OpenAPISetting.SessionConfirmTimer;
            // Called last, after the version, receive and session parts are all filled in.
            MainControlManager.InitDeviceCommunicationSetting(DeviceCommunicationSetting);
        }

        /// <summary>
        /// イベント受信開始
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The handler is attached before reception starts, so a report arriving right after
            // start already reaches OnEventJobStatus.
            MainControlManager.EventJobStatus += new JobStatusEventHandler(OnEventJobStatus);
            MainControlManager.StartReceiveEventControl();
        }

        /// <summary>
        /// イベント受信終了
        /// </summary>
        public override void StopReceiveEventControl()
        {
            try
            {
                // Reception is stopped before the handler is detached.
                MainControlManager.StopReceiveEventControl();
                // A fresh delegate removes the one added in StartReceiveEventControl, since
                // delegates compare equal by target and method.
                MainControlManager.EventJobStatus -= new JobStatusEventHandler(OnEventJobStatus);
            }
            catch (Exception e)
            {
                // Failures while stopping are logged with stack trace and message and are not
                // rethrown.
                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, e.StackTrace + "\r\n[メッセージ]" + e.Message);
            }
        }

        /// <summary>
        /// ジョブ状態通知のイベントを受け取ると、ジョブ管理へ渡す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnEventJobStatus(object sender, JobStatusEventArgs e)
        {
            try
            {
                // The base handler runs first.
                base.OnEventJobStatus(sender, e);
                // A report without JobInformation throws here and goes to the catch below without
                // reaching SortJobManager.
                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.DebugEvent, string.Format("[OnEventJobStatus] IPAddress={0} JobID={1} Status={2}",
                    e.IPAddress, e.Report.JobInformation.BasicInformation.JobID, e.Report.JobInformation.Configuration.Status));
                // A new SortJobManager is created for each report and disposed right after it
                // handles the report.
                SortJobManager jobManager = new SortJobManager();
                // The report's session may be unknown here (the panel session lives in the panel
                // service), so the session is null then; SortJobManager does not use it.
                SessionInfo session = e.Report.Session == null ? null : GetSessionInfo(e.Report.Session.ID);
                jobManager.EventJobStatus(this, e, session);
                jobManager.Dispose();
            }
            catch (Exception ex)
            {
                // Errors from a report are logged and swallowed, so the event source sees no
                // exception from this handler.
                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
            }
        }
    }
}
