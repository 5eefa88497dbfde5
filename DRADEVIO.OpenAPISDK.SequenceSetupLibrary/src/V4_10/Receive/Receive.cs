/*
 * Adapts a MainControlManager to the DevReqManager interface for this message version. Starting
 * reception subscribes a handler to the manager's connection-result event before starting the
 * manager, and stopping reverses that order. Each incoming event is copied into the SDK's own
 * event arguments, its report is converted, and it is re-raised through the base class. Exceptions
 * from conversion or from the re-raise are logged as fatal instead of being passed back to the
 * manager. The function version is likewise read from the manager's settings on every access.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Receive
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager;
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Set only by the constructor, and dereferenced by every member, so a null manager only
        /// fails on first use.
        /// </summary>
        private MainControlManager m_Main = null;

        /// <summary>
        /// Constructor of Receive class.
        /// </summary>
        /// <param name="main">MainControlManager</param>
        public Receive(MainControlManager main)
            : base()
        {
            m_Main = main;
        }
        #region DevReqManager Members

        /// <summary>
        /// Start Receive Event Control
        /// </summary>        
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Subscribing before starting lets events raised as soon as reception begins reach the
            // handler; each call adds another subscription, so repeated starts without a stop
            // deliver each event more than once.
            m_Main.EventNotifyConnectionResultInfo += new MessageSetup5_2Library.NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);
            m_Main.StartReceiveEventControl(isCreateCache);
        }

        /// <summary>
        /// Start Receive Event Control
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload always starts without creating the cache.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stop Receive Event Control
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            m_Main.StopReceiveEventControl();
            // Removing with a freshly created delegate still works because delegate equality
            // compares target and method, matching the one added at start.
            m_Main.EventNotifyConnectionResultInfo -= new MessageSetup5_2Library.NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);
        }


        /// <summary>
        /// Rasie Event NotifyConnectionResultInfo
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">DevExtNotifyConnectionResultInfoEventArgs</param>
        private void OnEventNotifyConnectionResultInfo(object sender, DevExtNotifyConnectionResultInfoEventArgs e)
        {
            // These copies run before the try block, so an exception while reading the incoming
            // report here is not caught by the logging below.
            NotifyConnectionResultInfoEventArgs eventArgs = new NotifyConnectionResultInfoEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                eventArgs.Report = Convert.EventNotifyConnectionResultInfoParameter.ToRptSdkIF(e.Report);
                base.OnEventNotifyConnectionResultInfo(this, eventArgs);
            }
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed, so neither the manager's event raiser nor
                // other subscribers see it.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                   ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Get Nack Result By Application Error.
        /// </summary>
        /// <param name="description">Description</param>
        /// <returns>Result</returns>
        protected MessageSetup5_2Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // In verbatim strings a doubled backslash is two literal characters, so for
            // description "timeout" the text reads Application Error\\Please try again later,\or
            // contact a system administrator.\\[Detail]\timeout.
            MessageSetup5_2Library.IF.Common.ResultNS.Result result = new MessageSetup5_2Library.IF.Common.ResultNS.Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new MessageSetup5_2Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            result.ErrorInfo.Description = @"Application Error\\" + @"Please try again later,\" + @"or contact a system administrator.\\" + @"[Detail]\" + description;
            return result;
        }

        /// <summary>
        /// Function version of API
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            get
            {
                // A new object is returned on each read, copied from the manager's current
                // setting, so changes by the caller do not alter the setting and later setting
                // changes appear on the next read.
                return new FunctionVersion()
                {
                    ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,
                    Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
                    Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
                    Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special
                };
            }
        }

        #endregion

    }
}
