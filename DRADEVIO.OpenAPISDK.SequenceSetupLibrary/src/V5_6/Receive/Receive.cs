/*
 * Bridges device-side event monitoring to the SDK layer by delegating start and stop to a
 * MainControlManager and relaying its connection-result event. Starting subscribes the private
 * handler before starting the manager, and stopping stops the manager before unsubscribing. Each
 * start adds one subscription and each stop removes one, so calls are expected in start-then-stop
 * pairs. The handler rebuilds the event arguments in SDK types and raises them through the base
 * class.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Receive
{
    class Receive : DevReqManager
    {
        /// <summary>
        /// Target of every start, stop and version lookup here; assigned only in the constructor.
        /// </summary>
        private MessageSetup5_2Library.MainControlManager m_Main;

        public Receive(MessageSetup5_2Library.MainControlManager main)
            : base()
        {
            m_Main = main;
        }

        /// <summary>
        /// 監視起動
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The handler is attached before the device side is started, so a result raised during
            // start-up is passed on.
            m_Main.EventNotifyConnectionResultInfo += new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);
            m_Main.StartReceiveEventControl(isCreateCache);
        }

        public override void StartReceiveEventControl()
        {
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// 監視停止
        /// </summary>
        public override void StopReceiveEventControl()
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            m_Main.StopReceiveEventControl();
            // A new delegate for the same method on this instance compares equal to the one added
            // at start, so it removes that subscription.
            m_Main.EventNotifyConnectionResultInfo -= new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);
        }

        private void OnEventNotifyConnectionResultInfo(object sender, MessageSetup5_2Library.DevExtNotifyConnectionResultInfoEventArgs e)
        {
            NotifyConnectionResultInfoEventArgs args = new NotifyConnectionResultInfoEventArgs();

            // IPAddress and the four version fields are read outside the try, so a null Report or
            // FunctionVersion throws to the event source instead of being logged.
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                args.Report = Convert.EventNotifyConnectionResultInfoParameter.ToRptSdkIF(e.Report);
                base.OnEventNotifyConnectionResultInfo(this, args);
            }
            catch (Exception E)
            {
                // Failures in conversion or in base subscribers are logged as fatal and not
                // rethrown, so they never reach the manager that raised the event.
                CommonLibrary.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\" +
                "Message: {0}\\" +
                "Source : {1}\\" +
                "Type   : {2}\\" +
                "Name   : {3}", E.Message, E.Source, E.TargetSite.DeclaringType.FullName, E.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// アプリケーションエラーNack応答生成
        /// </summary>
        protected DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Builds a fresh failure result on each call. ResultInfo and ErrorInfo.Code are fixed
            // strings, and the caller's description is appended after a fixed message and a
            // [Detail] label.
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS.Result r = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS.Result();
            r.ResultInfo = "2";
            r.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS.ErrorInfo();
            r.ErrorInfo.Code = "1";
            r.ErrorInfo.Description = "Application Error\\\\" +
                                        "Please try again later,\\" +
                                        "or contact a system administrator.\\" +
                                        "\\" + "[Detail]\\" + description;
            return r;
        }

        public override FunctionVersion FunctionVersion
        {
            // A new object is built on every read from the manager's current setting. Later
            // setting changes show up on the next read, and edits to the returned object never
            // reach the setting.
            get { return new FunctionVersion { 
                ApplicationType = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,
                Major = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
                Minor = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
                Special = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special }; }
        }
    }
}
