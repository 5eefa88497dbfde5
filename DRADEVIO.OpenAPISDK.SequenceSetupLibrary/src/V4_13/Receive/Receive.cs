/*
 * Adapts the device-side MainControlManager to the SDK's DevReqManager base for receiving device
 * events. Starting capture subscribes a handler to the manager's connection-result event and then
 * starts the manager; stopping reverses both steps in the opposite order. Each incoming event is
 * rebuilt as an SDK event with its report converted, then handed to the base class to raise. The
 * function version reported to callers is read from the manager's communication settings.
 */
using System;
using System.Diagnostics;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using FunctionVersionNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Receive
{
    /// <summary>
    /// Receive class
    /// </summary>
    internal class Receive : DevReqManager
    {
        #region Private Members
        //Interface Spec MainControl
        private DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager m_Main;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public Receive(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager main)
        {
            // The manager is kept for the object's lifetime, and every start, stop and version
            // read goes through it.
            this.m_Main = main;
        }

        /// <summary>
        /// Start capturing to receive the event from device
        /// </summary>
        /// <param name="isCreateCache">true to create cache, otherwise false</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The handler is attached before capture starts, so an event raised during start-up is
            // forwarded.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //Subscribe DevEventNotifyConnectionResultInfo
            m_Main.EventNotifyConnectionResultInfo += new MessageSetup5_2Library.NotifyConnectionResultInfoEventHandler(this.OnEventNotifyConnectionResultInfo);
            //Start capturing to receive the event from device
            m_Main.StartReceiveEventControl(isCreateCache);
        }
        

        /// <summary>
        /// Start capturing to receive the event from device
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // Starts capture without creating a cache.
            this.StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stop capturing to receive the event from device
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Capture stops before the handler is removed, so events raised while stopping are
            // still forwarded. Removing with a new delegate works because delegates for the same
            // instance and method compare equal.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //Stop capturing to receive the event from device
            m_Main.StopReceiveEventControl();
            //Unsubscribe DevEventNotifyConnectionResultInfo
            m_Main.EventNotifyConnectionResultInfo -= new MessageSetup5_2Library.NotifyConnectionResultInfoEventHandler(this.OnEventNotifyConnectionResultInfo);
        }

        /// <summary>
        /// EventNotifyConnectionResultInfo Handler
        /// </summary>
        private void OnEventNotifyConnectionResultInfo(object sender, DevExtNotifyConnectionResultInfoEventArgs e)
        {
            // The IP address and function version are copied field by field into a new SDK event;
            // only the report goes through the converter.
            NotifyConnectionResultInfoEventArgs sdkEvent = new NotifyConnectionResultInfoEventArgs();
            sdkEvent.IPAddress = e.IPAddress;
            sdkEvent.FunctionVersion = new FunctionVersionNS.FunctionVersion();
            sdkEvent.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            sdkEvent.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            sdkEvent.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            sdkEvent.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // A failure in conversion or in the base handler is logged and not rethrown, so it
            // does not propagate back into the manager's event dispatch.
            try
            {
                //Convert
                sdkEvent.Report = Convert.EventNotifyConnectionResultInfoParameter.ToRptSdkIF(e.Report);
                //Call OnEventNotifyConnectionResultInfo method
                base.OnEventNotifyConnectionResultInfo(this, sdkEvent);
            }
            catch (Exception ex)
            {
                // The log entry records the message, the source, and the declaring type and name
                // of the method that threw, taken from TargetSite.
                SDKTrace.Fatal(string.Format(
                    "Application exception occurred:\\"
                    + "Message: {0}\\"
                    + "Source : {1}\\"
                    + "Type   : {2}\\"
                    + "Name   : {3}"
                    , ex.Message
                    , ex.Source
                    , ex.TargetSite.DeclaringType.FullName
                    , ex.TargetSite.Name)
                    , m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Converted into NACK with Result
        /// </summary>
        protected DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Builds a result for a failed application request with a fixed ResultInfo and error
            // code. Its description puts a standard retry-or-contact message in front of the
            // caller's detail text. The doubled backslashes produce literal backslash characters
            // in that text.
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS.Result result =
                new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS.Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new MessageSetup5_2Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            result.ErrorInfo.Description = "Application Error\\\\"
                + "Please try again later,\\or contact a system administrator.\\\\"
                + "[Detail]\\"
                + description;
            return result;
        }
        #region Public Methods

        /// <summary>
        /// Each read builds a new FunctionVersion from the manager's current setting, so changing
        /// the returned object does not alter the setting.
        /// </summary>
        public override FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                return new FunctionVersionNS.FunctionVersion()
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
