/*
 * Bridges connection-result notifications from the device-side MainControlManager to the SDK-level
 * DevReqManager base. Starting attaches OnEventNotifyConnectionResultInfo to m_Main's event before
 * m_Main starts receiving. Stopping halts m_Main first and then detaches, so the handler is
 * attached for the whole time events can arrive. Each notification is converted into
 * NotifyConnectionResultInfoEventArgs and forwarded through the base class, and failures in that
 * step are logged as fatal and swallowed. The class also builds a fixed NACK result for
 * application errors and reports the function version configured on m_Main.
 */
using System;
using System.Reflection;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Receive
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager;
    using NotifyConnectionResultInfoEventHandler = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.NotifyConnectionResultInfoEventHandler;
    using ResultNS = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS;

    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Source of connection-result events and of the configured function version; assigned once
        /// by the constructor.
        /// </summary>
        private MainControlManager m_Main;

        public Receive(MainControlManager main)
        {
            m_Main = main;
        }

        //----------------------------------------------------------------
        #region Override Methods
        public override void StartReceiveEventControl(bool isCreateCache)
        {

            //NotificationSetup
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Registering Event Handlers
            m_Main.EventNotifyConnectionResultInfo += new NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);
            //Connection result notification start
            m_Main.StartReceiveEventControl(isCreateCache);
        }

        /// <summary>
        /// Same as the bool overload with isCreateCache false.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            //NotificationSetup
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Detaching with a new delegate instance works because delegates compare equal by target
        /// and method. Each start adds one subscription and each stop removes one, so two starts
        /// without a stop would forward every notification twice.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Connection result notification stop
            m_Main.StopReceiveEventControl();
            //Deleting Event Handlers
            m_Main.EventNotifyConnectionResultInfo -= new NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);
        }

        #endregion
        //----------------------------------------------------------------
        #region Callback Methods for Events
        private void OnEventNotifyConnectionResultInfo(object sender, DevExtNotifyConnectionResultInfoEventArgs e)
        {
            // The version fields are read before the try block, so a notification whose Report or
            // FunctionVersion is null throws out of this handler instead of being logged.
            NotifyConnectionResultInfoEventArgs args = new NotifyConnectionResultInfoEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Conversion and forwarding share one try, so an exception from either the
                // converter or a base-class subscriber ends up in the fatal log.
                args.Report = Convert.EventNotifyConnectionResultInfoParameter.ToRptSdkIF(e.Report);
                base.OnEventNotifyConnectionResultInfo(this, args);
            }
            catch (System.Exception ex)
            {
                // The exception is logged and not rethrown, so m_Main never sees failures raised
                // while forwarding.
                SDKTrace.Fatal(
                    string.Format("Application exception occurred:\\" +
                    "Message: {0}\\" +
                    "Source : {1}\\" +
                    "Type   : {2}\\" +
                    "Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name),
                    m_MFPLogInfo);
            }
        }
        #endregion
        //----------------------------------------------------------------
        #region Other Methods

        /// <summary>
        /// Get Application Error Information
        /// </summary>
        /// <param name="description">Error description</param>
        protected ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // The ResultInfo and Code values are fixed, so every application error yields the same
            // codes and differs only in the detail text.
            ResultNS.Result result = new ResultNS.Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The caller's text goes after "[Detail]". For example, "timeout" makes the
            // description end with "[Detail]\timeout", with one backslash, because "\\" in a
            // regular string literal is a single backslash.
            result.ErrorInfo.Description = "Application Error\\\\" +
                                       "Please try again later,\\" +
                                       "or contact a system administrator.\\\\" +
                                       "[Detail]\\" +
                                       description;

            return result;
        }

        public override FunctionVersion FunctionVersion
        {
            // A new FunctionVersion is built on each get from the values currently in m_Main's
            // settings, so callers may change the returned object without affecting those
            // settings.
            get { return new FunctionVersion()
            {
                ApplicationType = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,
                Major = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
                Minor = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
                Special = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special
            }; }
        }
        #endregion //Other Methods

    }
}
