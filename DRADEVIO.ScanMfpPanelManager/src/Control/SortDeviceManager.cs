/*
 * Connects the sort feature to the device event library. It configures the library's logging and
 * communication settings, then attaches its handlers to the library's request and connection
 * events. Each request is answered by looking up the session and passing the work to a sort
 * screen, configuration or connect manager. When the session is missing, the manager leaves an
 * invalid response, or an exception is caught, the handler substitutes an error result with a
 * device-busy code and a message from the shared data control. A named system-wide mutex, taken in
 * CreateMutex and released in DeleteMutex, keeps device access to one holder at a time.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using DRADEVIO.ScanMfpPanelManager.DataModels;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.BestControls.Manager;
using DRADEVIO.BestControls;
using DRADEVIO.BestDataModels;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS;
using EnumResult = DRADEVIO.BestDataModels.EnumResultInfo;

namespace DRADEVIO.ScanMfpPanelManager.Control
{
    /// <summary>
    /// ソート機能の機器イベント管理
    /// </summary>
    public class SortDeviceManager : AnyDeviceScanManager
    {
        /// <summary>
        /// クラス番号 Hex 10進=196864
        /// </summary>
        private const int CLASSNO = (int)EnumErrorClassNo.DeviceManager;

        /// <summary>
        /// MFP起動済みかチェックするMutexの名前
        /// </summary>
        public const string GLOBAL_MUTEX_STRING_MFP_SESSION = @"Global\MFP_SESSION_MUTEX";

        /// <summary>
        /// MFP起動済みかチェックするMutex。
        /// </summary>
        private Mutex globalMutex;

        /// <summary>
        /// 他のプロセスがMFPアクセス権限を取得しているかどうか。
        /// </summary>
        private bool isOwner;

        /// <summary>
        /// Does no setup of its own. The mutex field stays null and isOwner false until CreateMutex
        /// runs, so a DeleteMutex call made before that finds null and does nothing.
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
            // Base defaults are applied first so that the log settings assigned next replace
            // whatever the base set, rather than being overwritten by it.
            base.InitCommonLibrarySetting();
            InternalDataControl dataControl = InternalDataControlSingleton.GetInstance();
            // Log output type, folder and maximum size all come from the OpenAPI section of the
            // application settings held by the shared data control.
            CommonLibrarySetting.LogInfo = new LogInfo { OutputType = dataControl.OpenAPISetting.OpenAPILogOutputType,
                OutputFolder = dataControl.OpenAPISetting.OpenAPILogFilePath, 
                MaxSize = dataControl.OpenAPISetting.OpenAPILogMaxSize };
            // The settings are handed to the library only after LogInfo is assigned, so the
            // library starts with these log values.
            MainControlManager.InitCommonLibrarySetting(CommonLibrarySetting);
        }

        /// <summary>
        /// 機器通信設定情報初期化
        /// </summary>
        protected override void InitDeviceCommunicationSetting()
        {
            // As with the library settings, base defaults come first and the sections below
            // replace them.
            base.InitDeviceCommunicationSetting();
            InternalDataControl dataControl = InternalDataControlSingleton.GetInstance();
            // A fresh FunctionVersion is built and filled field by field from the FunctionVersion
            // member, so the communication settings hold their own object rather than that
            // instance.
            DeviceCommunicationSetting.FunctionVersionSetting = new FunctionVersionSetting();
            DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion = new FunctionVersion();
            DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType = FunctionVersion.ApplicationType;
            DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major = FunctionVersion.Major;
            DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor = FunctionVersion.Minor;
            DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special = FunctionVersion.Special;
            // Receive settings: the SSL switch, certificate path and timeout come from the OpenAPI
            // settings, while the listening port comes from the scan setup section.
            DeviceCommunicationSetting.ReceiveSetting = new ReceiveSetting();
            DeviceCommunicationSetting.ReceiveSetting.Ssl = dataControl.OpenAPISetting.IsRecvSsl;
            DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath = dataControl.OpenAPISetting.CertificateFilePath;
            DeviceCommunicationSetting.ReceiveSetting.Port = dataControl.SetupApplicationSetting.SetupScanDSetting.ServerPortNo;
            DeviceCommunicationSetting.ReceiveSetting.Timeout = dataControl.OpenAPISetting.RecvTimeout;
            // The session section is replaced as a whole. Automatic numbering is switched on, and
            // the confirmation timer is narrowed to int by a cast.
            DeviceCommunicationSetting.SessionSetting = new SessionSetting();
            DeviceCommunicationSetting.SessionSetting.AutoNumberSetting = true;
            DeviceCommunicationSetting.SessionSetting.ConfirmSessionTimer = (int)dataControl.OpenAPISetting.SessionConfirmTimer;
            // GetReceiveFunctionVersionList reads
            // DeviceCommunicationSetting.FunctionVersionSetting. This call must therefore stay
            // after the assignments above, or it will not see the version set here.
            MainControlManager.InitDeviceCommunicationSetting(DeviceCommunicationSetting, GetReceiveFunctionVersionList());
        }

        /// <summary>
        /// イベント受信開始
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // Handlers are attached before reception starts, so requests that arrive right after
            // the start already have subscribers.
            MainControlManager.EventGetData += new GetDataEventHandler(OnEventGetData);
            MainControlManager.EventGetScreen += new GetScreenEventHandler(OnEventGetScreen);
            MainControlManager.EventConfirmSetting += new ConfirmSettingEventHandler(OnEventConfirmSetting);
            MainControlManager.EventGetApplicationConfiguration += new GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            MainControlManager.EventConnect += new ConnectEventHandler(OnEventConnect);
            MainControlManager.EventDisconnect += new DisconnectEventHandler(OnEventDisconnect);
            MainControlManager.StartReceiveEventControl();
        }

        /// <summary>
        /// イベント受信終了
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Any exception from stopping or detaching is logged and swallowed, so a caller
            // shutting down never gets a failure from this method.
            try
            {
                // Reception is stopped before the handlers are removed, so no event is raised
                // while only some handlers are still attached.
                MainControlManager.StopReceiveEventControl();
                // Removing with a newly created delegate still matches the one added in
                // StartReceiveEventControl, because delegate equality compares the target object
                // and the method.
                MainControlManager.EventGetData -= new GetDataEventHandler(OnEventGetData);
                MainControlManager.EventGetScreen -= new GetScreenEventHandler(OnEventGetScreen);
                MainControlManager.EventConfirmSetting -= new ConfirmSettingEventHandler(OnEventConfirmSetting);
                MainControlManager.EventGetApplicationConfiguration -= new GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
                MainControlManager.EventConnect -= new ConnectEventHandler(OnEventConnect);
                MainControlManager.EventDisconnect -= new DisconnectEventHandler(OnEventDisconnect);
            }
            catch (Exception e)
            {
                InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.Exception, "[StackTrace]:" + e.StackTrace + "[Message]:" + e.Message);
            }
        }

        /// <summary>
        /// 機器情報取得のイベントを受け取ると、機能毎に画面データを取得
        /// スキャン機能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnEventGetData(object sender, GetDataEventArgs e)
        {
            // Each handled failure below leaves a ResGetData whose ResultInfo is the error value
            // and whose code is DeviceBusy, so the library has a response to send back.
            try
            {
                //イベント(GetData)受け取りLog
                base.OnEventGetData(sender, e);
                //GetData処理
                SortScreenManager sScreenManager = new SortScreenManager();
                // The session record is looked up by the session ID the device sent with the
                // request. Null means no session is stored under that ID.
                SessionInfo sInfo = GetSessionInfo(e.Request.Session.ID);

                if (sInfo == null)
                {
                    e.Response = new ResGetData();
                    e.Response.Result = new Result();
                    e.Response.Result.ResultInfo = ((int)EnumResult.error).ToString();
                    e.Response.Result.ErrorInfo = new ErrorInfo();
                    e.Response.Result.ErrorInfo.Code = ((int)EnumOpenAPIErrorCode.DeviceBusy).ToString();
                    // A missing session is reported at level CTLEV4. The session argument for the
                    // message comes from a second lookup of the same ID.
                    String message = InternalDataControlSingleton.GetInstance().GetMessage(EnumErrorScreenID.ERROR, (int)EnumErrorLevel.CTLEV4, EnumErrorType.ERR, GetSessionInfo(e.Request.Session.ID));
                    e.Response.Result.ErrorInfo.Description = message;
                }
                else
                {
                    // The sort screen manager fills e.Response from the request and the session.
                    // It is disposed right away, before the response is checked.
                    sScreenManager.EventGetData(this, e, sInfo);
                    sScreenManager.Dispose();
                    sScreenManager = null;
                    // If ValidResData rejects the response the screen manager left, that response
                    // is discarded and replaced with a CTLEV5 error whose message uses the
                    // session, so an incomplete response is not sent.
                    if (!ValidResData(e.Response))
                    {
                        e.Response = new ResGetData();
                        e.Response.Result = new Result();
                        e.Response.Result.ResultInfo = ((int)EnumResult.error).ToString();
                        e.Response.Result.ErrorInfo = new ErrorInfo();
                        e.Response.Result.ErrorInfo.Code = ((int)EnumOpenAPIErrorCode.DeviceBusy).ToString();
                        String message = InternalDataControlSingleton.GetInstance().GetMessage(EnumErrorScreenID.ERROR, (int)EnumErrorLevel.CTLEV5, EnumErrorType.ERR, sInfo);
                        e.Response.Result.ErrorInfo.Description = message;
                    }
                }
            }
            catch (Exception ev)
            {
                // An exception from the base logging call, the lookup or the screen manager is
                // logged with its stack trace and message. It then overwrites any partial response
                // with a CTLEV5 error.
                InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.Exception, "[StackTrace]:" + ev.StackTrace + "[Message]:" + ev.Message);
                e.Response = new ResGetData();
                e.Response.Result = new Result();
                e.Response.Result.ResultInfo = ((int)EnumResult.error).ToString();
                e.Response.Result.ErrorInfo = new ErrorInfo();
                e.Response.Result.ErrorInfo.Code = ((int)EnumOpenAPIErrorCode.DeviceBusy).ToString();
                String message = InternalDataControlSingleton.GetInstance().GetMessage(EnumErrorScreenID.ERROR, (int)EnumErrorLevel.CTLEV5, EnumErrorType.ERR, GetSessionInfo(e.Request.Session.ID));
                e.Response.Result.ErrorInfo.Description = message;
            }
        }

        /// <summary>
        /// 画面情報取得のイベントを受け取ると、機能毎に画面データを取得
        /// スキャン機能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnEventGetScreen(object sender, GetScreenEventArgs e)
        {
            // Same session handling as GetData. Here, though, the screen manager's response is not
            // passed through ValidResData, so what it sets is sent as it is.
            try
            {
                //イベント(GetScreen)受け取りLog
                base.OnEventGetScreen(sender, e);
                //GetScreen処理
                SortScreenManager sScreenManager = new SortScreenManager();
                SessionInfo sInfo = GetSessionInfo(e.Request.Session.ID);
                if (sInfo == null)
                {
                    e.Response = new ResGetScreen();
                    e.Response.Result = new Result();
                    e.Response.Result.ResultInfo = ((int)EnumResult.error).ToString();
                    e.Response.Result.ErrorInfo = new ErrorInfo();
                    e.Response.Result.ErrorInfo.Code = ((int)EnumOpenAPIErrorCode.DeviceBusy).ToString();
                    String message = InternalDataControlSingleton.GetInstance().GetMessage(EnumErrorScreenID.ERROR, (int)EnumErrorLevel.CTLEV4, EnumErrorType.ERR, GetSessionInfo(e.Request.Session.ID));
                    e.Response.Result.ErrorInfo.Description = message;
                }
                else
                {
                    // Trace log of the requested source ID, written only for sessions that exist.
                    InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.Trace, "e.Request.EventInfo.Source.ID" + e.Request.EventInfo.Source.ID);   //BestConnect向けパフォーマンス改善Logを出力
                    // The source ID is added to the session's selected category nodes before the
                    // screen is built, so the screen manager sees the selection behind this
                    // request.
                    sInfo.AddSelectedCategoryNode(e.Request.EventInfo.Source.ID);
                    sScreenManager.EventGetScreen(this, e, sInfo);
                    sScreenManager.Dispose();
                    sScreenManager = null;
                }
            }
            catch (ApplicationException ev)
            {
                InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.Exception, "[StackTrace]:" + ev.StackTrace + "[Message]:" + ev.Message);
                // ApplicationException is handled on its own path. A response already set before
                // the throw is kept, and an error is built only when e.Response is still null.
                if (e.Response == null)
                {
                    e.Response = new ResGetScreen();
                    e.Response.Result = new Result();
                    e.Response.Result.ResultInfo = ((int)EnumResult.error).ToString();
                    e.Response.Result.ErrorInfo = new ErrorInfo();
                    e.Response.Result.ErrorInfo.Code = ((int)EnumOpenAPIErrorCode.DeviceBusy).ToString();
                    InternalDataControlSingleton.GetInstance();
                    // The description is the exception's own message, not a text from the message
                    // catalogue, so whoever throws the ApplicationException chooses the error
                    // description.
                    e.Response.Result.ErrorInfo.Description = ev.Message;
                }
            }
            catch (Exception ev)
            {
                // Any other exception replaces the response unconditionally, even one already set,
                // with a CTLEV5 catalogue message.
                InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.Exception, "[StackTrace]:" + ev.StackTrace + "[Message]:" + ev.Message);
                e.Response = new ResGetScreen();
                e.Response.Result = new Result();
                e.Response.Result.ResultInfo = ((int)EnumResult.error).ToString();
                e.Response.Result.ErrorInfo = new ErrorInfo();
                e.Response.Result.ErrorInfo.Code = ((int)EnumOpenAPIErrorCode.DeviceBusy).ToString();
                String message = InternalDataControlSingleton.GetInstance().GetMessage(EnumErrorScreenID.ERROR, (int)EnumErrorLevel.CTLEV5, EnumErrorType.ERR, GetSessionInfo(e.Request.Session.ID));
                e.Response.Result.ErrorInfo.Description = message;
            }
        }

        /// <summary>
        /// 設定情報確認のイベントを受け取ると、機能毎に設定項目情報を取得
        /// スキャン機能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnEventConfirmSetting(object sender, ConfirmSettingEventArgs e)
        {
            // Same flow as GetData, using ResConfirmSetting: a missing session gives CTLEV4, while
            // an invalid response or an exception gives CTLEV5.
            try
            {
                //イベント(ConfirmSetting)受け取りLog
                base.OnEventConfirmSetting(sender, e);
                //ConfirmSetting処理
                SortScreenManager sScreenManager = new SortScreenManager();
                SessionInfo sInfo = GetSessionInfo(e.Request.Session.ID);

                if (sInfo == null)
                {
                    e.Response = new ResConfirmSetting();
                    e.Response.Result = new Result();
                    e.Response.Result.ResultInfo = ((int)EnumResult.error).ToString();
                    e.Response.Result.ErrorInfo = new ErrorInfo();
                    e.Response.Result.ErrorInfo.Code = ((int)EnumOpenAPIErrorCode.DeviceBusy).ToString();
                    String message = InternalDataControlSingleton.GetInstance().GetMessage(EnumErrorScreenID.ERROR, (int)EnumErrorLevel.CTLEV4, EnumErrorType.ERR, GetSessionInfo(e.Request.Session.ID));
                    e.Response.Result.ErrorInfo.Description = message;
                }
                else
                {
                    sScreenManager.EventConfirmSetting(this, e, sInfo);
                    sScreenManager.Dispose();
                    sScreenManager = null;
                    // The setting-check result written by the screen manager is validated. An
                    // invalid one is swapped for a CTLEV5 error carrying the session.
                    if (!ValidResData(e.Response))
                    {
                        e.Response = new ResConfirmSetting();
                        e.Response.Result = new Result();
                        e.Response.Result.ResultInfo = ((int)EnumResult.error).ToString();
                        e.Response.Result.ErrorInfo = new ErrorInfo();
                        e.Response.Result.ErrorInfo.Code = ((int)EnumOpenAPIErrorCode.DeviceBusy).ToString();
                        String message = InternalDataControlSingleton.GetInstance().GetMessage(EnumErrorScreenID.ERROR, (int)EnumErrorLevel.CTLEV5, EnumErrorType.ERR, sInfo);
                        e.Response.Result.ErrorInfo.Description = message;
                    }
                }
            }
            catch (Exception ev)
            {
                InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.Exception, "[StackTrace]:" + ev.StackTrace + "[Message]:" + ev.Message);
                e.Response = new ResConfirmSetting();
                e.Response.Result = new Result();
                e.Response.Result.ResultInfo = ((int)EnumResult.error).ToString();
                e.Response.Result.ErrorInfo = new ErrorInfo();
                e.Response.Result.ErrorInfo.Code = ((int)EnumOpenAPIErrorCode.DeviceBusy).ToString();
                String message = InternalDataControlSingleton.GetInstance().GetMessage(EnumErrorScreenID.ERROR, (int)EnumErrorLevel.CTLEV5, EnumErrorType.ERR, GetSessionInfo(e.Request.Session.ID));
                e.Response.Result.ErrorInfo.Description = message;
            }
        }

        /// <summary>
        /// アプリケーション設定取得のイベントを受け取ると、機能毎にアプリケーションの設定項目を取得
        /// スキャン機能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnEventGetApplicationConfiguration(object sender, GetApplicationConfigurationEventArgs e)
        {
            // Application configuration requests go to a separate configuration manager instead of
            // the screen manager, with the same three error paths as GetData.
            try
            {
                //イベント(EventGetApplicationConfiguration)受け取りLog
                base.OnEventGetApplicationConfiguration(sender, e);
                //GetApplicationConfiguration処理
                SortGetApplicationConfigurationManager sScreenManager = new SortGetApplicationConfigurationManager();
                SessionInfo sInfo = GetSessionInfo(e.Request.Session.ID);

                if (sInfo == null)
                {
                    e.Response = new ResGetApplicationConfiguration();
                    e.Response.Result = new Result();
                    e.Response.Result.ResultInfo = ((int)EnumResult.error).ToString();
                    e.Response.Result.ErrorInfo = new ErrorInfo();
                    e.Response.Result.ErrorInfo.Code = ((int)EnumOpenAPIErrorCode.DeviceBusy).ToString();
                    String message = InternalDataControlSingleton.GetInstance().GetMessage(EnumErrorScreenID.ERROR, (int)EnumErrorLevel.CTLEV4, EnumErrorType.ERR, GetSessionInfo(e.Request.Session.ID));
                    e.Response.Result.ErrorInfo.Description = message;
                }
                else
                {
                    sScreenManager.EventGetApplicationConfiguration(this, e, sInfo);
                    sScreenManager.Dispose();
                    sScreenManager = null;
                    // An invalid configuration response is replaced with a CTLEV5 error whose
                    // message uses the session.
                    if (!ValidResData(e.Response))
                    {
                        e.Response = new ResGetApplicationConfiguration();
                        e.Response.Result = new Result();
                        e.Response.Result.ResultInfo = ((int)EnumResult.error).ToString();
                        e.Response.Result.ErrorInfo = new ErrorInfo();
                        e.Response.Result.ErrorInfo.Code = ((int)EnumOpenAPIErrorCode.DeviceBusy).ToString();
                        String message = InternalDataControlSingleton.GetInstance().GetMessage(EnumErrorScreenID.ERROR, (int)EnumErrorLevel.CTLEV5, EnumErrorType.ERR, sInfo);
                        e.Response.Result.ErrorInfo.Description = message;
                    }
                }
            }
            catch (Exception ev)
            {
                InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.Exception, "[StackTrace]:" + ev.StackTrace + "[Message]:" + ev.Message);
                e.Response = new ResGetApplicationConfiguration();
                e.Response.Result = new Result();
                e.Response.Result.ResultInfo = ((int)EnumResult.error).ToString();
                e.Response.Result.ErrorInfo = new ErrorInfo();
                e.Response.Result.ErrorInfo.Code = ((int)EnumOpenAPIErrorCode.DeviceBusy).ToString();
                String message = InternalDataControlSingleton.GetInstance().GetMessage(EnumErrorScreenID.ERROR, (int)EnumErrorLevel.CTLEV5, EnumErrorType.ERR, GetSessionInfo(e.Request.Session.ID));
                e.Response.Result.ErrorInfo.Description = message;
            }
        }

        /// <summary>
        /// 呼び出し元機器からの接続要求のイベントを受け取ると、機能固有のセッション情報を作成し、
        /// 共通ライブラリから受け取った情報を割り振る
        /// スキャン機能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnEventConnect(object sender, ConnectEventArgs e)
        {
            // No session lookup happens before the work. The connect manager builds the connect
            // response itself, and only its result is checked afterwards.
            try
            {
                //イベント(EventConnect)受け取りLog
                base.OnEventConnect(sender, e);
                //Connect -> 処理
                SortConnectManager sConnectManager = new SortConnectManager();
                sConnectManager.EventConnect(this, e);
                sConnectManager.Dispose();

                // As in the other handlers, an invalid response from the connect manager is
                // replaced with a CTLEV5 error.
                if (!ValidResData(e.Response))
                {
                    e.Response = new ResConnect();
                    e.Response.Result = new Result();
                    e.Response.Result.ResultInfo = ((int)EnumResult.error).ToString();
                    e.Response.Result.ErrorInfo = new ErrorInfo();
                    e.Response.Result.ErrorInfo.Code = ((int)EnumOpenAPIErrorCode.DeviceBusy).ToString();
                    // The message is chosen by the request's language code, not by a session
                    // object as in the other handlers.
                    String message = InternalDataControlSingleton.GetInstance().GetMessage(EnumErrorScreenID.ERROR, (int)EnumErrorLevel.CTLEV5, EnumErrorType.ERR, e.Request.Langcode);
                    e.Response.Result.ErrorInfo.Description = message;
                }
            }
            catch (Exception ev)
            {
                // The exception path builds its message from a session lookup of the request's
                // session ID, not from the language code used above.
                InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.Exception, "[StackTrace]:" + ev.StackTrace + "[Message]:" + ev.Message);
                e.Response = new ResConnect();
                e.Response.Result = new Result();
                e.Response.Result.ResultInfo = ((int)EnumResult.error).ToString();
                e.Response.Result.ErrorInfo = new ErrorInfo();
                e.Response.Result.ErrorInfo.Code = ((int)EnumOpenAPIErrorCode.DeviceBusy).ToString();
                String message = InternalDataControlSingleton.GetInstance().GetMessage(EnumErrorScreenID.ERROR, (int)EnumErrorLevel.CTLEV5, EnumErrorType.ERR, GetSessionInfo(e.Request.Session.ID));
                e.Response.Result.ErrorInfo.Description = message;
            }
        }

        /// <summary>
        /// 呼び出し元機器からの切断通知のイベントを受け取ると、機能固有の切断処理を行い、
        /// セッション情報を削除する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnEventDisconnect(object sender, DisconnectEventArgs e)
        {
            // Disconnect carries a report, not a request. No response is built, and any exception
            // is only logged.
            try
            {
                //イベント(EventDisconnect)受け取りLog
                base.OnEventDisconnect(sender, e);
                // The ID comes from e.Report, because the disconnect event carries a report rather
                // than a request.
                SessionInfo sInfo = GetSessionInfo(e.Report.Session.ID);
                // A session ID with no stored record is ignored. Nothing is torn down or deleted
                // for it.
                if (sInfo != null)
                {
                    SortConnectManager sConnectManager = new SortConnectManager();
                    sConnectManager.EventDisconnect(this, e, sInfo);
                    sConnectManager.Dispose();
                    // The record is deleted only after the connect manager's disconnect step, so
                    // that step runs while the session is still stored.
                    DeleteSessionInfo(e.Report.Session.ID);
                }
            }
            catch (Exception ev)
            {
                InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.Exception, "[StackTrace]:" + ev.StackTrace + "[Message]:" + ev.Message);
            }
        }

        /// <summary>
        /// 制御データ取得のイベントを受け取ると、応答データが不正な場合にエラー応答を設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnEventGetControlData(object sender, GetControlDataEventArgs e)
        {
            // Does not call the base method and looks up no session. It only checks the response
            // already present in e.Response.
            try
            {
                if (!ValidResData(e.Response))
                {
                    e.Response = new ResGetControlData();
                    e.Response.Result = new Result();
                    e.Response.Result.ResultInfo = ((int)EnumResult.error).ToString();
                    e.Response.Result.ErrorInfo = new ErrorInfo();
                    e.Response.Result.ErrorInfo.Code = ((int)EnumOpenAPIErrorCode.DeviceBusy).ToString();
                    // The message part is empty, so the description consists of a line break and
                    // the error number only.
                    String message = "";

                    // CLASSNO is 196864, which {0:X} writes in hex as 30100. The description is
                    // therefore a line break, then "error no=30100_", then the integer value of
                    // CTLEV2.
                    e.Response.Result.ErrorInfo.Description = String.Format(message + "\r\nerror no={0:X}_{1}", CLASSNO, (int)EnumErrorLevel.CTLEV2);
                }
            }
            catch (OutOfMemoryException es)
            {
                // Out-of-memory is logged through the shared data control and other exceptions
                // through ApplicationLogControl. Neither is rethrown, so e.Response stays in
                // whatever state it had reached.
                InternalDataControlSingleton.GetInstance().Output(EnumApLogOutputType.Exception, es.StackTrace + "\r\nOutOfMemoryException_[メッセージ]" + es.Message);
            }
            catch (Exception e1)
            {
                ApplicationLogControl.Output(EnumApLogOutputType.Exception, e1.StackTrace + "\r\n[メッセージ]" + e1.Message);
            }
        }

        #region Mutex 処理(MFP起動済みかチェックする処理)

        /// <summary>
        /// 他のプロセスがMFPアクセス権限を取得しているかチェックします。
        /// 取得していない場合には、アクセスのためのMutexを生成します。
        /// </summary>
        protected override void CreateMutex()
        {
            // The Global\ prefix places the name in the system-wide kernel namespace, so processes
            // in every session see the same mutex. The outer try logs a failure that escapes the
            // fallback creation below and rethrows it, so the caller learns that device access was
            // not secured.
            try
            {
                // First the mutex is opened if another process already created it, and WaitOne
                // waits with no timeout, so this call blocks until the holder releases it. If the
                // holder ended without releasing, WaitOne throws AbandonedMutexException, but
                // ownership has still passed to this thread, so isOwner is set true. Any other
                // failure, such as no mutex of that name existing yet, falls to creating it with
                // initial ownership requested; isOwner then tells whether ownership was granted.
                try
                {
                    // MFP起動済みかチェックするMutexの取得
                    this.globalMutex = Mutex.OpenExisting(GLOBAL_MUTEX_STRING_MFP_SESSION);
                    // MFPアクセス権限取得(他のプロセスが権限取得中なら制御を戻さない)
                    this.isOwner = this.globalMutex.WaitOne();
                }
                catch (AbandonedMutexException)
                {
                    // 前のプロセスが解放せずに終了した場合も、このスレッドが所有権を取得している
                    this.isOwner = true;
                }
                catch (Exception)
                {
                    // MFP起動済みかチェックするMutexを生成
                    this.globalMutex = new Mutex(true, GLOBAL_MUTEX_STRING_MFP_SESSION, out isOwner);
                }
            }
            catch (Exception ex)
            {
                ApplicationLogControl.Output(EnumApLogOutputType.Exception, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Mutexを解放する。
        /// </summary>
        protected override void DeleteMutex()
        {
            // Nothing happens when CreateMutex never ran or an earlier DeleteMutex already cleared
            // the field.
            if (null != this.globalMutex)
            {

                try
                {
                    // Only an owned mutex is released and closed. ReleaseMutex throws
                    // ApplicationException on a thread that does not hold the mutex, so
                    // DeleteMutex has to run on the thread that called CreateMutex.
                    if (true == this.isOwner)
                    {
                        this.globalMutex.ReleaseMutex();
                        this.globalMutex.Close();
                    }
                }
                catch (Exception e1)
                {
                    // Release failures are logged as errors and not rethrown, so teardown
                    // continues.
                    ApplicationLogControl.Output(EnumApLogOutputType.Error, e1.StackTrace + "\r\n[メッセージ]" + e1.Message);
                }
                finally
                {
                    // The field is cleared in every case, whether or not the mutex was owned or
                    // released, so a repeat call finds null and returns at once.
                    this.globalMutex = null;
                }
            }

        }
        #endregion Mutex 処理(MFP起動済みかチェックする処理)

        #region 作業確認
        /// <summary>
        /// 応答データとして送信可能な機能バージョン一覧を取得する
        /// </summary>
        /// <returns>応答データとして送信可能な機能バージョン一覧</returns>
        private ReceiveFunctionVersionList GetReceiveFunctionVersionList()
        {
            // Built on each call from the current communication settings, so it depends on
            // FunctionVersionSetting having been assigned first.
            ReceiveFunctionVersionList versionlist = new ReceiveFunctionVersionList();

            // First entry: version 2.2 with an empty special value, under the same application
            // type as the configured version.
            FunctionVersion anyPcVersion = new FunctionVersion();
            anyPcVersion.ApplicationType = DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
            anyPcVersion.Major = "2";
            anyPcVersion.Minor = "2";
            anyPcVersion.Special = string.Empty;
            versionlist.Add(anyPcVersion);
            // The second entry is the configured version object itself, not a copy. If that
            // version is also 2.2 with an empty special value, the list holds the same version
            // twice.
            versionlist.Add(DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion);

            return versionlist;
        }
        #endregion
    }
}
