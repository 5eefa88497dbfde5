using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using System;
using KM_SdkIF = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using KM_SequenceIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using KM_ExtIF = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Receive
{
    /// <summary>
    /// Receive class(Sequence Setup Library Ver5.3)
    /// </summary> 
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Main control 
        /// </summary>
        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager m_Main;


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main">Main control</param>
        public Receive(KM_SdkIF.MainControlManager main)
        {
            // The wrapped main control is used by every member below, so a null argument here
            // surfaces later as a null reference on first use.
            m_Main = main;
        }

        /// <summary>
        /// Start receiving MFP event
        /// </summary>
        /// <param name="isCreateCache">true is creation cache flag, false is not create</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Each call adds another handler; calling start twice without stop delivers every
            // connection result to the application twice.
            m_Main.EventNotifyConnectionResultInfo += new KM_SdkIF.NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);
            // The main control is started after the handler is attached, so a connection-result
            // event raised during start-up reaches this class.
            m_Main.StartReceiveEventControl(isCreateCache);
        }
        /// <summary>
        /// Start receiving MFP event
        /// </summary>
        public  override void StartReceiveEventControl()
        {
            // Without an argument, no cache is created.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stop receiving MFP event
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            m_Main.StopReceiveEventControl();
            // Removal works with a new delegate instance because delegates compare equal by target
            // and method, so the handler attached in start is detached.
            m_Main.EventNotifyConnectionResultInfo -= new KM_SdkIF.NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);
        }
        /// <summary>
        /// Notification connection result
        /// </summary>
        /// <param name="sender">Object that generates this event</param>
        /// <param name="e">Information of this event</param>
        private void OnEventNotifyConnectionResultInfo(object sender, KM_SdkIF.DevExtNotifyConnectionResultInfoEventArgs e)
        {
            // Automatic generation notification connection result notice eventargs class from an event
            NotifyConnectionResultInfoEventArgs setupstringNotifyConnectionResultInfoEventArgs = new NotifyConnectionResultInfoEventArgs();
            setupstringNotifyConnectionResultInfoEventArgs.IPAddress = e.IPAddress;

            // The version is copied field by field into the application-side type because the
            // device-side and application-side version types differ.
            setupstringNotifyConnectionResultInfoEventArgs.FunctionVersion = new KM_SequenceIF.Common.FunctionVersionNS.FunctionVersion();
            // This reads e.Report before the try block, so a missing report or version throws here
            // and is not caught by the handler below.
            setupstringNotifyConnectionResultInfoEventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            setupstringNotifyConnectionResultInfoEventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            setupstringNotifyConnectionResultInfoEventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            setupstringNotifyConnectionResultInfoEventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Substitute the value of the SDK layer EventNotifyConnectionResultInfo for the Application interface layer NotifyConnectionResultInfoEventArgs
                setupstringNotifyConnectionResultInfoEventArgs.Report = Convert.EventNotifyConnectionResultInfoParameter.ToRptSdkIF(e.Report);
                // An exception from the application's handler is caught and logged rather than
                // propagated back into the device event thread.
                base.OnEventNotifyConnectionResultInfo(this, setupstringNotifyConnectionResultInfoEventArgs);
            }
            catch (Exception ex)
            {
                // TargetSite can be null for some exceptions, in which case building this message
                // itself throws.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Generate Nack response corresponding to application error
        /// </summary>
        /// <param name="description">Error content</param>
        /// <returns>The answer to device</returns>
        protected new KM_ExtIF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            KM_ExtIF.Common.ResultNS.Result sdkIfItem_Result = new KM_ExtIF.Common.ResultNS.Result();
            // Result info "2" with error code "1" marks the response to the device as a Nack
            // caused by the application.
            sdkIfItem_Result.ResultInfo = "2";
            sdkIfItem_Result.ErrorInfo = new KM_ExtIF.Common.ResultNS.ErrorInfo();
            sdkIfItem_Result.ErrorInfo.Code = "1";
            sdkIfItem_Result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\" +
                "or contact a system administrator.\\\\[Detail]\\" + description;
            return sdkIfItem_Result;
        }

        /// <summary>
        /// The Device version 
        /// </summary>
        /// <value>Device version</value>
        public override KM_SequenceIF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // A new object is built on every read, so changing the returned version never
                // alters the device communication setting.
                return new KM_SequenceIF.Common.FunctionVersionNS.FunctionVersion()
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
