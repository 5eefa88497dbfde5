using System;

using System.Reflection;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS;
using NSCommon = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Receive
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager;
    using NotifyConnectionResultInfoEventHandler = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.NotifyConnectionResultInfoEventHandler;
    internal class Receive : DevReqManager
    {
        private MainControlManager m_Main;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main">MainControlManager instance created by application</param>
        public Receive(MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// Event receiving startup process
        /// </summary>       
        /// <param name="isCreateCache">The flag whether to create a cache of the connection to MFP</param>
        /// <remarks>
        /// If isCreateCache is false then Cache processing of connection to MFP is not created.
        /// </remarks>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Each call adds another handler, so calling this twice without a stop in between
            // forwards every notice twice.
            m_Main.EventNotifyConnectionResultInfo += new NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);
            // Start the main manager after subscribing, so a connection result that arrives as
            // soon as reception is running is forwarded.
            m_Main.StartReceiveEventControl(isCreateCache);
        }

        /// <summary>
        /// Event receiving startup process
        /// </summary>       
        /// <remarks>
        /// Cache processing of connection to MFP is not created.
        /// </remarks>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload never creates the connection cache.
            StartReceiveEventControl(false);
        }


        /// <summary>
        /// Event receiving end process
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            m_Main.StopReceiveEventControl();
            // A new delegate over the same instance method compares equal, so this removes the
            // handler added at start.
            m_Main.EventNotifyConnectionResultInfo -= new NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);

        }

        /// <summary>
        /// Execution of processing of notify connection result information of event reception of 
        /// </summary>
        /// <param name="sender">Instance of MainControlManager class</param>
        /// <param name="e">Argument data of received event</param>
        private void OnEventNotifyConnectionResultInfo(object sender, DevExtNotifyConnectionResultInfoEventArgs e)
        {
            NotifyConnectionResultInfoEventArgs e1 = new NotifyConnectionResultInfoEventArgs();

            e1.IPAddress = e.IPAddress;

            // FunctionVersion is copied field by field before the report conversion, so it is
            // filled even if that conversion throws.
            e1.FunctionVersion = new NSCommon.FunctionVersionNS.FunctionVersion();
            e1.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            e1.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            e1.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            e1.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // Exceptions from the conversion or from base handlers are logged, never rethrown,
            // because this runs inside the event callback of MainControlManager.
            try
            {
                e1.Report = Convert.EventNotifyConnectionResultInfoParameter.ToRptSdkIF(e.Report);
                base.OnEventNotifyConnectionResultInfo(this, e1);

            }
            catch (Exception ex)
            {
                // TargetSite can be null for some exceptions, in which case building this log
                // message throws in turn.
                SDKTrace.Fatal(string.Format("Application exception occurred:" + "\n" +
                    "Message: {0}" + "\n" +
                    "Source : {1}" + "\n" +
                    "Type   : {2}" + "\n" +
                    "Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Makes an NACK error response by the specified application error
        /// </summary>
        /// <param name="description">ErrorInfo.Description Value to be set</param>
        /// <returns>Result of that made</returns>
        protected Result GetNackResultByApplicationError(string description)
        {
            Result result = new Result();
            // ResultInfo "2" with ErrorInfo code "1" marks a NACK caused by an application error.
            result.ResultInfo = "2";
            result.ErrorInfo = new ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The description follows a blank line and a "[Detail]" header, after the fixed user
            // guidance text.
            result.ErrorInfo.Description = "Application Error" + "\n" +
                "\n" +
                "Please try again later," + "\n" +
                "or contact a system administrator." + "\n" +
                "\n" +
                "[Detail]" + "\n" +
                description;
            return result;
        }

        /// <summary>
        /// FunctionVersion(Read only)
        /// </summary>
        public override NSCommon.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // A new object is built on every read, so changing the returned value does not
                // alter the device communication setting.
                return new NSCommon.FunctionVersionNS.FunctionVersion()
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
