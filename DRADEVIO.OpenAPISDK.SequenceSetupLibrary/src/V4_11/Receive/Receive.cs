/*
 * Adapts the message-layer MainControlManager to the DevReqManager base class. Starting and
 * stopping receive control are forwarded to the manager, while a handler is attached to and
 * detached from its connection-result event. Each such event is rebuilt as
 * NotifyConnectionResultInfoEventArgs, with the function version copied field by field and the
 * report converted, and is then raised through the base class. Conversion failures are logged
 * rather than thrown. The FunctionVersion property gives a snapshot of the manager's configured
 * version, and GetNackResultByApplicationError builds a fixed application-error result.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Receive
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager;
    using NotifyConnectionResultInfoEventHandler = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.NotifyConnectionResultInfoEventHandler;
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS;
    using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
    /// <summary>receive referense control</summary>
    internal class Receive : DevReqManager
    {
        /// <summary>メインコントロールマネージャ参照</summary>
        private MainControlManager m_Main;
        /// <summary>constructor</summary>
        /// <param name="main">instance</param>
        public Receive(MainControlManager main)
        {
            // Every other member dereferences this field, so the instance passed in here must not
            // be null.
            m_Main = main;
        }
        #region override method
        /// <summary>StartReceiveEventControl for override</summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Subscription happens before the manager starts, so a notice raised while starting is
            // forwarded here.
            m_Main.EventNotifyConnectionResultInfo += new NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);
            m_Main.StartReceiveEventControl(isCreateCache);
        }
        /// <summary>StartReceiveEventControl for override</summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless form passes false for isCreateCache.
            StartReceiveEventControl(false);
        }
        /// <summary>StopReceiveEventControl for override</summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Stopping before detaching keeps the handler attached for any notice raised while the
            // manager stops.
            m_Main.StopReceiveEventControl();
            // Removing with a new delegate instance works because delegate equality compares
            // target and method. Each Start adds one subscription and each Stop removes one, so
            // Start calls without a matching Stop deliver the same notice more than once.
            m_Main.EventNotifyConnectionResultInfo -= new NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);
        }
        #endregion

        #region private method
        /// <summary>
        /// EventNotifyConnectionResultInfo Event method
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event parameters</param>
        private void OnEventNotifyConnectionResultInfo(object sender, DevExtNotifyConnectionResultInfoEventArgs e)
        {
            NotifyConnectionResultInfoEventArgs args = new NotifyConnectionResultInfoEventArgs();
            args.IPAddress = e.IPAddress;
            // These copies sit outside the try, so an exception here, for example from a null
            // Report, is not logged and reaches whoever raised the event.
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                args.Report = EventNotifyConnectionResultInfoParameter.ToRptSdkIF(e.Report);
                //1.設定された結果を通知する
                base.OnEventNotifyConnectionResultInfo(this, args);//継承元のｲﾍﾞﾝﾄを通知する
            }
            catch (Exception ex)
            {
                // Logs at Fatal level and swallows the exception, so subscribers to the base event
                // get no notice for this connection result.
                SDKTrace.Fatal(String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }
        #endregion

        /// <summary>
        /// 認証の取得結果(不正終了)にセットする値を取得
        /// </summary>
        protected Result GetNackResultByApplicationError(string description)
        {
            Result result = new Result();
            // The ResultInfo and ErrorInfo.Code values are the same on every call; only the
            // description varies.
            result.ResultInfo = "2";
            result.ErrorInfo = new MessageSetup5_2Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The doubled backslashes in these literals yield literal backslash characters, not
            // newlines. For example, description "timeout" gives Application Error\\Please try
            // again later,\or contact a system administrator.\\[Detail]\timeout.
            result.ErrorInfo.Description = "Application Error\\\\" +
                                           "Please try again later,\\" +
                                           "or contact a system administrator.\\\\" +
                                           "[Detail]\\" + description;

            return result;
        }
        public override FunctionVersion FunctionVersion
        {
            get {
                // A new object is built on each get, so changing the returned version does not
                // alter the manager's settings.
                return new FunctionVersion()
                {
                    ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,
                    Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
                    Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
                    Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special
                }; }
        }
    }
}
