/*
 * Bridges device-side connection notifications from a MainControlManager to the SDK's
 * DevReqManager events, and reports the configured function version. Starting receive subscribes a
 * handler on the main manager and then starts it. The handler converts each device event into SDK
 * event arguments and raises it through the base class. Stopping reverses that order. The wrapped
 * manager is the only state, and every member reads through it.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS;
using System.Reflection;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Receive
{
	using MainControlManager = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager;
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Supplied once by the constructor and dereferenced without a check by the members that
        /// use it, so it must not be null.
        /// </summary>
        private MainControlManager m_Main;

        public Receive(MainControlManager main)
        {
            m_Main = main;
        }


        /// <summary>
        /// The connection-result handler is attached before the main manager starts receiving
        /// and detached after it stops, so a stop without a prior start still runs the removal
        /// harmlessly.
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method"
               , m_MFPLogInfo);
            //[[Custom Connection Application Updated]] [START]
            m_Main.EventNotifyConnectionResultInfo += OnEventNotifyConnectionResultInfo;
            //[[Custom Connection Application Updated]] [END]

            m_Main.StartReceiveEventControl(isCreateCache);
        }

        /// <summary>
        /// The parameterless form passes false for isCreateCache.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            StartReceiveEventControl(false);
        }

        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method"
               , m_MFPLogInfo);
            m_Main.StopReceiveEventControl();

            //[[Custom Connection Application Updated]] [START]
            m_Main.EventNotifyConnectionResultInfo -= OnEventNotifyConnectionResultInfo;
            //[[Custom Connection Application Updated]] [END]

        }

        /// <summary>
        /// The function version fields are copied before the try block, so a failure there, such as
        /// a null Report, reaches the event raiser. Failures in the report conversion or in the SDK
        /// handlers are logged as fatal and swallowed, so a conversion failure means no SDK event
        /// is raised for that notification.
        /// </summary>
        private void OnEventNotifyConnectionResultInfo(object sender, DevExtNotifyConnectionResultInfoEventArgs e)
        {
            NotifyConnectionResultInfoEventArgs _e = new NotifyConnectionResultInfoEventArgs();
            _e.IPAddress = e.IPAddress;
            _e.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            _e.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            _e.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            _e.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            _e.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                _e.Report = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_1.Convert.EventNotifyConnectionResultInfoParameter.ToRptSdkIF(e.Report);
                // Raised with this wrapper as sender, not the main manager.
                base.OnEventNotifyConnectionResultInfo(this, _e);
            }
            catch (Exception ex)
            {
				SDKTrace.Fatal(
                    string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name),
                    m_MFPLogInfo
                    );
            }

        }

        /// <summary>
        /// Builds a failure result whose description is a fixed notice followed by the caller's
        /// detail text. ResultInfo and the error code are the same fixed strings on every call.
        /// </summary>
        protected MessageSetup5_2Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            MessageSetup5_2Library.IF.Common.ResultNS.Result result = new MessageSetup5_2Library.IF.Common.ResultNS.Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new MessageSetup5_2Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            result.ErrorInfo.Description =
                "Application Error\\\\" +
                "Please try again later,\\or contact a system administrator.\\" +
                "\\[Detail]\\" +
                description;

            return result;
        }
        /// <summary>
        /// Application Type Getter
        /// </summary>
        public override IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // Returns a new object on each read, with fields taken from the main manager's current
            // communication setting, so changing the returned object does not alter that setting.
            get
            {
                return new IF.Common.FunctionVersionNS.FunctionVersion()
                {
                    ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,
                    Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
                    Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
                    Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special
                };
            }
        }
    }
}
