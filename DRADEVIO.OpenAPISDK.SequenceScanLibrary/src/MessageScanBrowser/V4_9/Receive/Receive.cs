/*
 * Relays device messages raised by the message library's main control manager to the application
 * handlers of DevReqManager. Starting reception hands control to the manager and subscribes nine
 * handlers to its events, and stopping does the reverse. Each request handler copies the caller's
 * IP address and function version into an SDK-side argument, converts the request, calls the base
 * handler, converts the application's response back and normalises its NACK code. On an exception
 * it answers with a generated NACK instead, and a finally block stamps the configured function
 * version. The report handlers (Disconnect, JobStatus, NotifyCloseScreen) return nothing and only
 * log failures.
 */
using System;

using msgLib = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using cmnSdk=DRADEVIO.OpenAPISDK.CommonLibrary;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Receive
{
    /// <summary>
    /// Adapts the message library's event model to the SDK event model of DevReqManager. Its only
    /// own state is the manager reference.
    /// </summary>
    class Receive : DevReqManager
    {
        #region メンバー
        // マネージャクラス
        private msgLib.MainControlManager m_Main;

        #endregion

        #region ｺﾝｽﾄﾗｸﾀ
        /// <summary>
        /// ﾃﾞﾊﾞｲｽﾘｸｴｽﾄ受信ｲﾍﾞﾝﾄ制御情報クラスコンストラクタ
        /// </summary>
        /// <param name="main">ﾒｲﾝコントロールマネージャ</param>
        public Receive(msgLib.MainControlManager main)
        {
            // The manager is stored as given. Every property and method below dereferences it,
            // including the finally blocks that read the function-version setting.
            this.m_Main = main;
        }
        #endregion

        #region プロパティ

		/// <summary>
		/// Function Version
		/// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // Builds a new FunctionVersion on each read by copying the four fields of the
            // configured version, so a caller that changes the returned object does not alter the
            // setting.
            get { return new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion() {
                    ApplicationType = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,
                    Major = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
                    Minor = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
                    Special = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special};
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// Device Message受信開始
        /// </summary>
        /// <param name="isCreateCache">キャッシュファイル作成可否</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Traces under the runtime type name from GetType, so a derived class shows up under
            // its own name.
            cmnSdk.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // ﾒｲﾝコントロールマネージャに制御を渡す
            m_Main.StartReceiveEventControl(isCreateCache);

            // イベント
            this.m_Main.EventAuthenticate += new msgLib.AuthenticateEventHandler(OnEventAuthenticate);
            // Subscription happens after the manager's own start call. Because += adds a delegate
            // every time, calling this method twice without a stop in between subscribes each
            // handler twice, and every device event then reaches the application twice.
            this.m_Main.EventGetData += new msgLib.GetDataEventHandler(OnEventGetData);
            this.m_Main.EventGetScreen += new msgLib.GetScreenEventHandler(OnEventGetScreen);
            this.m_Main.EventConnect += new msgLib.ConnectEventHandler(OnEventConnect);
            this.m_Main.EventDisconnect += new msgLib.DisconnectEventHandler(OnEventDisconnect);
            this.m_Main.EventJobStatus += new msgLib.JobStatusEventHandler(OnEventJobStatus);
            this.m_Main.EventCloseScreen += new msgLib.CloseScreenEventHandler(OnEventCloseScreen);
            this.m_Main.EventConfirmStartJob += new msgLib.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
			this.m_Main.EventNotifyCloseScreen += new msgLib.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);

        }

        /// <summary>
        /// Device Message受信開始
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless form never asks for a cache file. It behaves exactly like passing
            // false.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Device Message受信停止
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // The manager is stopped before the handlers are detached, the mirror of the start
            // order.
            cmnSdk.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // ﾒｲﾝコントロールマネージャに制御を渡す
            m_Main.StopReceiveEventControl();

            // 解除
            this.m_Main.EventAuthenticate -= new msgLib.AuthenticateEventHandler(OnEventAuthenticate);
            // Like the removal just above, this one uses a freshly created delegate. That still
            // works because delegate equality compares target and method, so each -= undoes one
            // matching += from the start method.
            this.m_Main.EventGetData -= new msgLib.GetDataEventHandler(OnEventGetData);
            this.m_Main.EventGetScreen -= new msgLib.GetScreenEventHandler(OnEventGetScreen);
            this.m_Main.EventConnect -= new msgLib.ConnectEventHandler(OnEventConnect);
            this.m_Main.EventDisconnect -= new msgLib.DisconnectEventHandler(OnEventDisconnect);
            this.m_Main.EventJobStatus -= new msgLib.JobStatusEventHandler(OnEventJobStatus);
            this.m_Main.EventCloseScreen -= new msgLib.CloseScreenEventHandler(OnEventCloseScreen);
            this.m_Main.EventConfirmStartJob -= new msgLib.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
			this.m_Main.EventNotifyCloseScreen -= new msgLib.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);

        }


		 /// <summary>
        /// Authenticateイベント処理
        /// </summary>
        /// <param name="sender">イベント発火オブジェクト</param>
        /// <param name="e">Authenticateイベント情報クラス</param>
        private void OnEventAuthenticate(object sender, msgLib.DevExtAuthenticateEventArgs e)
        {
            // The IP address and the four version fields are copied before the try block. A
            // failure here, for example a request whose FunctionVersion is null, is therefore not
            // turned into a NACK and propagates to the manager that raised the event.
            AuthenticateEventArgs controlArgs = new AuthenticateEventArgs();
            controlArgs.IPAddress = e.IPAddress;
            controlArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            controlArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            controlArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            controlArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            controlArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Any exception from here on, whether from conversion, the application or the result
            // check, becomes the generated NACK response below. After conversion, the request's
            // FileStream is assigned straight from the incoming request, replacing whatever the
            // converter set for it.
            try
            {
				//Requestパラメータの変換処理
                controlArgs.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
				// FileStream内部コピー
				controlArgs.Request.FileStream = e.Request.FileStream;
                //アプリケーションの処理呼び出し
                base.OnEventAuthenticate(this, controlArgs);

                //Responseパラメータの変換
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(controlArgs.Response);
                // Only a NACK result ("2") is touched, and its error code is forced to "1". A null
                // Result, or a NACK without ErrorInfo, throws inside the check and lands in the
                // catch below.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);

            }
            catch (Exception ex)
            {
                // A new response replaces anything partly built, so the device receives only the
                // generated NACK plus the version stamped in finally.
                e.Response = new msgLib.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                // Only the exception message is logged here. The report handlers also log the
                // source and the throwing method.
                cmnSdk.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on both paths, so the response leaves with the version from the device
                // communication setting. This overwrites any version the converter or the
                // application put there.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetDataイベント処理
        /// </summary>
        /// <param name="sender">イベント発火オブジェクト</param>
        /// <param name="e">GetDataイベント情報クラス</param>
        private void OnEventGetData(object sender, msgLib.DevExtGetDataEventArgs e)
        {
            // Same flow as the Authenticate handler, without the FileStream step.
            GetDataEventArgs controlArgs = new GetDataEventArgs();
            controlArgs.IPAddress = e.IPAddress;
            controlArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            controlArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            controlArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            controlArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            controlArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
				//Requestパラメータの変換処理
                controlArgs.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);
				
                //アプリケーションの処理呼び出し
                base.OnEventGetData(this, controlArgs);

                //Responseパラメータの変換
                e.Response = Convert.EventGetDataParameter.ToResMessage(controlArgs.Response);
                // Same NACK normalisation as in the Authenticate handler. A null Result falls
                // through to the catch.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Fresh GetData response carrying only the generated NACK.
                e.Response = new msgLib.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                cmnSdk.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured version is written last, on success and on failure alike.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetScreenイベント処理
        /// </summary>
        /// <param name="sender">イベント発火オブジェクト</param>
        /// <param name="e">GetScreenイベント情報クラス</param>
        private void OnEventGetScreen(object sender, msgLib.DevExtGetScreenEventArgs e)
        {
            // Same flow as the GetData handler, using the GetScreen converters and response type.
            GetScreenEventArgs controlArgs = new GetScreenEventArgs();
            controlArgs.IPAddress = e.IPAddress;
            controlArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            controlArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            controlArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            controlArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            controlArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
				//Requestパラメータの変換処理
                controlArgs.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);
				
                //アプリケーションの処理呼び出し
                base.OnEventGetScreen(this, controlArgs);

                //Responseパラメータの変換
                e.Response = Convert.EventGetScreenParameter.ToResMessage(controlArgs.Response);
                // Normalises an application NACK to error code "1" and leaves an ACK unchanged.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Fresh GetScreen response carrying only the generated NACK.
                e.Response = new msgLib.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                cmnSdk.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured version whichever path was taken.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Connectイベント処理
        /// </summary>
        /// <param name="sender">イベント発火オブジェクト</param>
        /// <param name="e">Connectイベント情報クラス</param>
        private void OnEventConnect(object sender, msgLib.DevExtConnectEventArgs e)
        {
            // Unlike the other request handlers, Connect converts both directions by hand, field
            // by field, instead of through a Convert helper.
            ConnectEventArgs controlArgs = new ConnectEventArgs();
            controlArgs.IPAddress = e.IPAddress;
            controlArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            controlArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            controlArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            controlArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            controlArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
				//Requestパラメータの変換処理
                controlArgs.Request = new IF.ReqConnectNS.ReqConnect();
                // Sub-objects are created only when present in the device request. A missing
                // section therefore stays null for the application rather than arriving as an
                // empty object.
                if (e.Request.ApplicationRegistration != null)
                {
                    controlArgs.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
                    controlArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    controlArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    controlArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                // Only DeviceID is carried over from the device information.
                if (e.Request.DeviceInformation != null)
                {
                    controlArgs.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
                    controlArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied as is, even when null.
                controlArgs.Request.Langcode = e.Request.Langcode;

				
                //アプリケーションの処理呼び出し
                base.OnEventConnect(this, controlArgs);

                //Responseパラメータの変換
                if (controlArgs.Response != null)
                {
                    // Built only when the application supplied a Response. Otherwise e.Response is
                    // not assigned in the try block and keeps whatever it held when the event was
                    // raised.
                    e.Response = new msgLib.IF.DevResExtConnectNS.DevResExtConnect();
                    // Result is mapped only if set, and ErrorInfo only inside a present Result.
                    // The same applies to Session below, so the message response mirrors the shape
                    // of the application's response.
                    if (controlArgs.Response.Result != null)
                    {
                        e.Response.Result = new msgLib.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = controlArgs.Response.Result.ResultInfo;
                        if (controlArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new msgLib.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = controlArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = controlArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // The session ID is the only session field passed back to the device.
                    if (controlArgs.Response.Session != null)
                    {
                        e.Response.Session = new msgLib.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = controlArgs.Response.Session.ID;
                    }
                    // If the application gave no Result, e.Response.Result is null here. The check
                    // then throws, and the catch answers with the internal-exception NACK instead.
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception ex)
            {
                // Fresh Connect response carrying only the generated NACK.
                e.Response = new msgLib.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                cmnSdk.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // As in the other request handlers, the configured version is written last.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Disconnectイベント処理
        /// </summary>
        /// <param name="sender">イベント発火オブジェクト</param>
        /// <param name="e">Disconnectイベント情報クラス</param>
        private void OnEventDisconnect(object sender, msgLib.DevExtDisconnectEventArgs e)
        {
            // A report handler: the version fields come from e.Report, and there is no response to
            // fill, so there is no finally block.
            DisconnectEventArgs controlArgs = new DisconnectEventArgs();
            controlArgs.IPAddress = e.IPAddress;
            controlArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            controlArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            controlArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            controlArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            controlArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // The report is built by hand, and each section is created only when present in the
            // device report.
            try
            {
				//Reportパラメータの変換処理
                controlArgs.Report = new IF.RptDisconnectNS.RptDisconnect();
                // Only Node is copied from the registration section.
                if (e.Report.ApplicationRegistration != null)
                {
                    controlArgs.Report.ApplicationRegistration = new IF.RptDisconnectNS.ApplicationRegistration();
                    controlArgs.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    controlArgs.Report.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
                    controlArgs.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                // The session is copied into the common SDK session type, ID only.
                if (e.Report.Session != null)
                {
                    controlArgs.Report.Session = new IF.Common.SessionNS.Session();
                    controlArgs.Report.Session.ID = e.Report.Session.ID;
                }

                //アプリケーションの処理呼び出し
                base.OnEventDisconnect(this, controlArgs);
            }
            catch (Exception ex)
            {
                // Exceptions, including those thrown by the application handler, are logged and
                // not rethrown. The log records the message, source, declaring type and name of
                // the throwing method.
                cmnSdk.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                         ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// JobStatusイベント処理
        /// </summary>
        /// <param name="sender">イベント発火オブジェクト</param>
        /// <param name="e">JobStatusイベント情報クラス</param>
        private void OnEventJobStatus(object sender, msgLib.DevExtJobStatusEventArgs e)
        {
            // Report handler like Disconnect, but the report is converted by
            // EventJobStatusParameter.
            JobStatusEventArgs controlArgs = new JobStatusEventArgs();
            controlArgs.IPAddress = e.IPAddress;
            controlArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            controlArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            controlArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            controlArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            controlArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // A failure in conversion or in the application is logged by the catch and goes no
            // further.
            try
            {

				//Reportパラメータの変換処理
                controlArgs.Report = Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);

                //アプリケーションの処理呼び出し
                base.OnEventJobStatus(this, controlArgs);
            }
            catch (Exception ex)
            {
                // Same detailed logging as the Disconnect handler. Nothing is sent back for a
                // report.
                cmnSdk.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                         ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

     	/// <summary>
        /// NotifyCloseScreenイベント処理
        /// </summary>
        /// <param name="sender">イベント発火オブジェクト</param>
        /// <param name="e">NotifyCloseScreenイベント情報クラス</param>
        private void OnEventNotifyCloseScreen(object sender, msgLib.DevExtNotifyCloseScreenEventArgs e)
        {
            // Report handler like JobStatus, using the NotifyCloseScreen converter.
            NotifyCloseScreenEventArgs controlArgs = new NotifyCloseScreenEventArgs();
            controlArgs.IPAddress = e.IPAddress;
            controlArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            controlArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            controlArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            controlArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            controlArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // A failure in conversion or in the application is logged by the catch and goes no
            // further.
            try
            {

				//Reportパラメータの変換処理
                controlArgs.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                //アプリケーションの処理呼び出し
                base.OnEventNotifyCloseScreen(this, controlArgs);
            }
            catch (Exception ex)
            {
                // Same detailed logging as the other report handlers.
                cmnSdk.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                         ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }


		/// <summary>
        /// CloseScreenイベント処理
        /// </summary>
        /// <param name="sender">イベント発火オブジェクト</param>
        /// <param name="e">CloseScreenイベント情報クラス</param>
        private void OnEventCloseScreen(object sender, msgLib.DevExtCloseScreenEventArgs e)
        {
            // Request handler with the same convert, call, convert-back and NACK steps as the
            // GetData handler.
            CloseScreenEventArgs controlArgs = new CloseScreenEventArgs();
            controlArgs.IPAddress = e.IPAddress;
            controlArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            controlArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            controlArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            controlArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            controlArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
				//Requestパラメータの変換処理
                controlArgs.Request = Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);
				
                //アプリケーションの処理呼び出し
                base.OnEventCloseScreen(this, controlArgs);

                //Responseパラメータの変換
                e.Response = Convert.EventCloseScreenParameter.ToResMessage(controlArgs.Response);
                // Normalises an application NACK to error code "1". A null Result falls through to
                // the catch.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Fresh CloseScreen response carrying only the generated NACK.
                e.Response = new msgLib.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
                cmnSdk.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured version on success and failure alike.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        
        /// <summary>
        /// ConfirmStartJobイベント処理
        /// </summary>
        /// <param name="sender">イベント発火オブジェクト</param>
        /// <param name="e">ConfirmStartJobイベント情報クラス</param>
        private void OnEventConfirmStartJob(object sender, msgLib.DevExtConfirmStartJobEventArgs e)
        {
            // Request handler with the same steps as the CloseScreen handler, using the
            // ConfirmStartJob converters.
            ConfirmStartJobEventArgs controlArgs = new ConfirmStartJobEventArgs();
            controlArgs.IPAddress = e.IPAddress;
            controlArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            controlArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            controlArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            controlArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            controlArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
				//Requestパラメータの変換処理
                controlArgs.Request = Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);
				
                //アプリケーションの処理呼び出し
                base.OnEventConfirmStartJob(this, controlArgs);

                //Responseパラメータの変換
                e.Response = Convert.EventConfirmStartJobParameter.ToResMessage(controlArgs.Response);
                // Normalises an application NACK to error code "1".
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Fresh ConfirmStartJob response carrying only the generated NACK.
                e.Response = new msgLib.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
                cmnSdk.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured version on both paths.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        

        /// <summary>
        /// アプリケーション側でエラーが発生したことを示すNACK情報を作成
        /// </summary>
        /// <param name="description">エラー内容を格納した文字列</param>
        /// <returns>Result型で、ResultInfo = 2(NACK)が格納されている</returns>
        private msgLib.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Creates a new Result on each call, so no two responses share one object.
            msgLib.IF.Common.ResultNS.Result result = new msgLib.IF.Common.ResultNS.Result();
            result.ResultInfo = "2"; // NACK:アプリケーションで実行
            result.ErrorInfo = new msgLib.IF.Common.ResultNS.ErrorInfo();
            // Code "1" is the same value CheckNackResultByApplication forces onto application
            // NACKs, so generated and application NACKs report the same code.
            result.ErrorInfo.Code = "1";
            // The caller's detail is appended after the fixed text. For example, the GetData
            // handler passes "Internal exception.\\:GetData Event", which ends up right after the
            // "[Detail]" marker.
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;

            return result;
        }

        /// <summary>
        /// ACK/NACKどちらであるのかResult情報を参照し、NACKであればアプリケーションエラー情報を挿入する。
        /// </summary>
        /// <param name="result">Result型でNACK情報が格納されていること</param>
        /// <returns>Result型で常にNACK情報のみを格納されていること</returns>
        protected msgLib.IF.Common.ResultNS.Result CheckNackResultByApplication(msgLib.IF.Common.ResultNS.Result result)
        {
            // Compares against the string "2". Any other ResultInfo, null included, returns the
            // result untouched. For a NACK, ErrorInfo must be non-null or this assignment throws,
            // and only Code is replaced.
            if(result.ResultInfo=="2"){
				//本文のエラー内容で、意図した動作をするため、変更しない
                result.ErrorInfo.Code = "1";
            }
            // Returns the very object it was given, changed in place, so assigning it back to
            // e.Response.Result keeps the same reference.
            return result;
        }
        #endregion

    }
}
