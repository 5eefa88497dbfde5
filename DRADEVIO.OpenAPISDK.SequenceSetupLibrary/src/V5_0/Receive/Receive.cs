/*
 * Relays connection-result events from the message-layer MainControlManager to the SDK's own event
 * surface inherited from DevReqManager. StartReceiveEventControl subscribes a private handler and
 * then starts receiving on the manager. StopReceiveEventControl stops the manager and then removes
 * that handler, so calls should come in start/stop pairs. The handler rebuilds each event's
 * arguments as SDK types, converts the report through EventNotifyConnectionResultInfoParameter,
 * and raises the base event, logging rather than throwing on failure. The FunctionVersion property
 * and GetNackResultByApplicationError expose the manager's configured version and a ready-made
 * error Result.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_0.Receive
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager;
    using NotifyConnectionResultInfoEventHandler = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.NotifyConnectionResultInfoEventHandler;
    /// <summary>
    /// Send request message and receive response message.
    /// </summary>
    class Receive : DevReqManager
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main"></param>
        public Receive(MainControlManager main)
        {
            // Stored without a null check; every other member dereferences m_Main, so a null
            // manager fails on first use rather than here.
            m_Main = main;
        }
        #region public member

        #region Device
        /// <summary>
        /// Starts acquiring device-related event information.
        /// </summary>
        /// <param name="isCreateCache">If it is TRUE,cache is created without communicating with the device.(enable operation setting)</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Subscribed before the device side starts, so an event raised as soon as receiving is
            // running is relayed. Each call adds one more subscription, so calling this twice
            // without a stop relays every event twice.
            m_Main.EventNotifyConnectionResultInfo += new NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);
            m_Main.StartReceiveEventControl(isCreateCache);
        }
        /// <summary>
        /// Starts acquiring device-related event information.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // False selects the path that communicates with the device instead of only building
            // the cache.
            StartReceiveEventControl(false);
        }
        /// <summary>
        /// Stops acquiring device-related event information.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            m_Main.StopReceiveEventControl();
            // A fresh delegate still removes the earlier subscription, since delegates compare
            // equal by target and method; each call removes at most one subscription.
            m_Main.EventNotifyConnectionResultInfo -= new NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);
        }
        private void OnEventNotifyConnectionResultInfo(object sender, DevExtNotifyConnectionResultInfoEventArgs e)
        {
            NotifyConnectionResultInfoEventArgs sendData = new NotifyConnectionResultInfoEventArgs();
            sendData.IPAddress = e.IPAddress;
            // These copies sit outside the try below, so an exception from reading e.Report here
            // reaches the manager that raised the event.
            sendData.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            sendData.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            sendData.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            sendData.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            sendData.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                sendData.Report = Convert.EventNotifyConnectionResultInfoParameter.ToRptSdkIF(e.Report);
                // Exceptions from the conversion or from subscribers of the base event are caught
                // below and logged as fatal, so they do not propagate back into the manager.
                base.OnEventNotifyConnectionResultInfo(this, sendData);
            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message
                    , ex.Source
                    , ex.TargetSite.DeclaringType.FullName
                    , ex.TargetSite.Name
                    ), m_MFPLogInfo);
            }
        }
        #endregion

        #endregion

        // Member
        protected DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS.Result result = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS.Result();
            // The codes and the text are fixed here; only the detail part varies, with description
            // appended after the literal [Detail] marker.
            result.ResultInfo = "2";
            result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            result.ErrorInfo.Description = "Application Error\\\\" +
                "Please try again later,\\" +
                "or contact a system administrator.\\\\" +
                "[Detail]\\" + description;
            return result;
        }
        private MainControlManager m_Main;
        /// <summary>
        /// FunctionVersion
        /// </summary>
        public override IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // A new object is built on each read from the manager's current settings, so
                // changing the returned instance does not alter those settings.
                return new IF.Common.FunctionVersionNS.FunctionVersion()
                {
                    ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,
                    Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
                    Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
                    Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special,
                };
            }
        }
    }
}
