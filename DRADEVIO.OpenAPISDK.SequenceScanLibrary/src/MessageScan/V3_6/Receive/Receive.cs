/*
 * Bridges requests and reports arriving from the device-side message layer to the SDK event model
 * of DevReqManager, and turns the application's answers back into device responses.
 * StartReceiveEventControl starts the shared MainControlManager and subscribes one private handler
 * per device event, and StopReceiveEventControl stops it and removes the same handlers. Each
 * handler copies the IP address and function version into fresh SDK event args, converts the
 * payload with a Convert helper or inline code, and calls the matching base-class handler.
 * Request/response handlers then convert args.Response back into e.Response, turn exceptions
 * inside that step into a generic NACK result, and stamp the configured function version onto the
 * response. Report-only handlers just log failures.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DevRes = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using Rpt = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Receive
{
    /// <summary>
    /// DevReqManager for the 3.6 message scan path; its only field is m_Main, which serves as both
    /// the event source and the source of the function-version setting.
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Controller supplied by the constructor; events are subscribed on it, and both the
        /// response FunctionVersion stamps and the FunctionVersion property read its
        /// DeviceCommunicationSetting.
        /// </summary>
        private MessageScan4_5Library.MainControlManager m_Main;
        /// <summary>
        /// Stores the controller without starting it; no events reach this class until
        /// StartReceiveEventControl attaches the handlers.
        /// </summary>
        public Receive(MessageScan4_5Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// Each call adds another subscription to every one of the eleven events, so calling it
        /// twice without StopReceiveEventControl in between makes every handler run twice per
        /// device event.
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name
                + " Method", this.m_MFPLogInfo);
            // The controller is started before the handlers are attached; isCreateCache is passed
            // through unchanged.
            m_Main.StartReceiveEventControl(isCreateCache);
            m_Main.EventAuthenticate += new MessageScan4_5Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData += new MessageScan4_5Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData += new MessageScan4_5Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new MessageScan4_5Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect += new MessageScan4_5Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect += new MessageScan4_5Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration +=
                new MessageScan4_5Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus += new MessageScan4_5Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventConfirmSetting += new MessageScan4_5Library.ConfirmSettingEventHandler(OnEventConfirmSetting);
            m_Main.EventNotifyCloseScreen += new MessageScan4_5Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventNotifyScreenData += new MessageScan4_5Library.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }

        /// <summary>
        /// Convenience overload that passes isCreateCache = false to the main overload.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stops the controller, then detaches each handler attached in StartReceiveEventControl;
        /// this list must stay in step with that one, or a handler left attached keeps firing.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name
                + " Method", this.m_MFPLogInfo);
            m_Main.StopReceiveEventControl();
            // Removing a freshly built delegate works because delegates compare equal when they
            // wrap the same target and method, so this detaches the one subscribed at start.
            m_Main.EventAuthenticate -= new MessageScan4_5Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData -= new MessageScan4_5Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData -= new MessageScan4_5Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new MessageScan4_5Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect -= new MessageScan4_5Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect -= new MessageScan4_5Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration -=
                new MessageScan4_5Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus -= new MessageScan4_5Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventConfirmSetting -= new MessageScan4_5Library.ConfirmSettingEventHandler(OnEventConfirmSetting);
            m_Main.EventNotifyCloseScreen -= new MessageScan4_5Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventNotifyScreenData -= new MessageScan4_5Library.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }

        /// <summary>
        /// Authenticate round trip: the SDK args are filled, the request is converted, the base
        /// handler runs, and its response is converted back into e.Response.
        /// </summary>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // The IP address and FunctionVersion fields are copied into a new SDK object before
            // the try, so a null e.Request or FunctionVersion here throws out of the handler
            // instead of producing a NACK response.
            AuthenticateEventArgs args = new AuthenticateEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Conversion is delegated to EventAuthenticateParameter; any exception it raises
                // lands in the catch below.
                args.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // The base handler is expected to fill args.Response; whatever it leaves there,
                // null included, is what ToResMessage converts next.
                base.OnEventAuthenticate(this, args);
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(args.Response);
                // Re-checks the application's result: a ResultInfo of "2" gets its error code
                // forced to "1". If Result, or its ErrorInfo when ResultInfo is "2", is null here,
                // the exception is caught and the generic NACK replaces the response.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Discards any partly built response and replaces it with an empty one carrying
                // only the generic NACK result, whose detail names the event, e.g. ":Authenticate
                // Event".
                e.Response = new DevRes.DevResExtAuthenticateNS.DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + ":Authenticate Event");
                // Only the exception message is logged here, unlike the report handlers, which
                // also log the source and the throwing method.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on both the success and the catch path, so the response always carries the
                // version from the controller's settings and overwrites any FunctionVersion set by
                // the converter or the application.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same pattern as OnEventAuthenticate, with EventGetControlDataParameter in both
        /// directions and ":GetControlData Event" in the NACK detail.
        /// </summary>
        private void OnEventGetControlData(object sender, DevExtGetControlDataEventArgs e)
        {
            GetControlDataEventArgs args = new GetControlDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = Convert.EventGetControlDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetControlData(this, args);
                e.Response = Convert.EventGetControlDataParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new DevRes.DevResExtGetControlDataNS.DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + ":GetControlData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same pattern as OnEventAuthenticate, with EventGetDataParameter in both directions and
        /// ":GetData Event" in the NACK detail.
        /// </summary>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            GetDataEventArgs args = new GetDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetData(this, args);
                e.Response = Convert.EventGetDataParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new DevRes.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + ":GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same pattern as OnEventAuthenticate, with EventGetScreenParameter in both directions and
        /// ":GetScreen Event" in the NACK detail.
        /// </summary>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            GetScreenEventArgs args = new GetScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);
                base.OnEventGetScreen(this, args);
                e.Response = Convert.EventGetScreenParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new DevRes.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + ":GetScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Connect is converted inline instead of through a Convert helper, but the version copy,
        /// finally stamp and catch behave as in OnEventAuthenticate.
        /// </summary>
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            ConnectEventArgs args = new ConnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //---Request Convert---
                args.Request = new Rpt.ReqConnectNS.ReqConnect();
                // Nested objects are created only when the device request carries them, so a
                // missing ApplicationRegistration or DeviceInformation stays null in the SDK
                // request.
                if (e.Request.ApplicationRegistration != null)
                {
                    args.Request.ApplicationRegistration = new Rpt.ReqConnectNS.ApplicationRegistration();
                    args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    args.Request.DeviceInformation = new Rpt.ReqConnectNS.DeviceInformation();
                    args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied directly, whether or not it is set.
                args.Request.Langcode = e.Request.Langcode;
                //---Request Convert---

                base.OnEventConnect(this, args);

                //---Response Convert---
                if (args.Response != null)
                {
                    // Only Result (ResultInfo plus optional ErrorInfo) and Session.ID are carried
                    // over from the application's response; other members of args.Response are not
                    // copied.
                    e.Response = new DevRes.DevResExtConnectNS.DevResExtConnect();
                    // If the application gave no Result, e.Response.Result stays null and
                    // CheckNackResultByApplication below throws, so the catch turns the reply into
                    // the generic NACK.
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new DevRes.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new DevRes.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    if (args.Response.Session != null)
                    {
                        e.Response.Session = new DevRes.Common.SessionNS.Session();
                        e.Response.Session.ID = args.Response.Session.ID;
                    }
                    // Applied after the copy, so an application result with ResultInfo "2" goes
                    // out with error code "1" whatever code the application set.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null application response is treated as an internal error: a NACK is sent,
                    // but nothing is logged on this path.
                    e.Response = new DevRes.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + ":Connect Event");
                }
                //---Response Convert---
            }
            catch (Exception ex)
            {
                e.Response = new DevRes.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + ":Connect Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Disconnect is a report with no reply, so there is no e.Response to fill and no finally
        /// stamping a function version; failures are only logged.
        /// </summary>
        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            DisconnectEventArgs args = new DisconnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // Reads e.Report rather than e.Request; as in the other handlers these reads sit
            // outside the try.
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                //---Report Convert---
                args.Report = new Rpt.RptDisconnectNS.RptDisconnect();
                // Only Node is copied from ApplicationRegistration here, whereas Connect also
                // copies Name and No.
                if (e.Report.ApplicationRegistration != null)
                {
                    args.Report.ApplicationRegistration = new Rpt.RptDisconnectNS.ApplicationRegistration();
                    args.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    args.Report.DeviceInformation = new Rpt.RptDisconnectNS.DeviceInformation();
                    args.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                // A missing Session leaves args.Report.Session null; otherwise only its ID is
                // carried over.
                if (e.Report.Session != null)
                {
                    args.Report.Session = new IF.Common.SessionNS.Session();
                    args.Report.Session.ID = e.Report.Session.ID;
                }
                //---Report Convert---

                base.OnEventDisconnect(this, args);
            }
            catch (Exception ex)
            {
                // Exceptions from conversion or from the base handler are logged and then
                // swallowed. The message, source, declaring type and method name are joined with
                // single backslashes, e.g. "Application exception occurred:\Message: ...\Source :
                // ...".
                SDKTrace.Fatal(
                    string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name),
                m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Same pattern as OnEventAuthenticate, using EventGetApplicationConfigurationParameter and
        /// ":GetApplicationConfiguration Event" in the NACK detail.
        /// </summary>
        private void OnEventGetApplicationConfiguration(object sender, DevExtGetApplicationConfigurationEventArgs e)
        {
            GetApplicationConfigurationEventArgs args = new GetApplicationConfigurationEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = Convert.EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);
                base.OnEventGetApplicationConfiguration(this, args);
                e.Response = Convert.EventGetApplicationConfigurationParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new DevRes.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + ":GetApplicationConfiguration Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Job status is a report: it is converted, passed to the base handler, and no reply is
        /// produced.
        /// </summary>
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            JobStatusEventArgs args = new JobStatusEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // A failure in ToRptSdkIF skips the base handler entirely and goes straight to the
                // log.
                args.Report = Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);
                base.OnEventJobStatus(this, args);
            }
            catch (Exception ex)
            {
                // Logs in the same detailed format as OnEventDisconnect; the exception does not
                // propagate to the controller.
                SDKTrace.Fatal(
                    string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name),
                m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Same pattern as OnEventAuthenticate, using EventConfirmSettingParameter and
        /// ":ConfirmSetting Event" in the NACK detail.
        /// </summary>
        private void OnEventConfirmSetting(object sender, DevExtConfirmSettingEventArgs e)
        {
            ConfirmSettingEventArgs args = new ConfirmSettingEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = Convert.EventConfirmSettingParameter.ToReqSdkIF(e.Request);
                base.OnEventConfirmSetting(this, args);
                e.Response = Convert.EventConfirmSettingParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new DevRes.DevResExtConfirmSettingNS.DevResExtConfirmSetting();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + ":ConfirmSetting Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Report-only like OnEventJobStatus: conversion via EventNotifyCloseScreenParameter, the
        /// base handler, a detailed log on failure, and nothing sent back.
        /// </summary>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            NotifyCloseScreenEventArgs args = new NotifyCloseScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                args.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
                base.OnEventNotifyCloseScreen(this, args);
            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(
                    string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name),
                m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Mixes both styles: the request goes through EventNotifyScreenDataParameter, but the
        /// response is rebuilt inline as in Connect.
        /// </summary>
        private void OnEventNotifyScreenData(object sender, DevExtNotifyScreenDataEventArgs e)
        {
            NotifyScreenDataEventArgs args = new NotifyScreenDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // A conversion failure here skips the base handler, and the catch sends the
                // generic NACK.
                args.Request = Convert.EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);

                base.OnEventNotifyScreenData(this, args);

                //---Response Convert---
                if (args.Response != null)
                {
                    // Only Result is copied back; any other members of the application's response
                    // do not reach the device message.
                    e.Response = new DevRes.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new DevRes.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new DevRes.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // As in Connect, a null Result makes this call throw, and the catch
                    // substitutes the generic NACK.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null application response gives the generic NACK without a log entry, as
                    // in Connect.
                    e.Response = new DevRes.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + ":NotifyScreenData Event");
                }
                //---Response Convert---
            }
            catch (Exception ex)
            {
                e.Response = new DevRes.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + ":NotifyScreenData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Create error information
        /// </summary>
        /// <param name="description">Description</param>
        /// <returns>Result</returns>
        private DevRes.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Builds a fresh Result on each call, so no two responses share one instance.
            DevRes.Common.ResultNS.Result result = new DevRes.Common.ResultNS.Result();
            // ResultInfo "2" is the value CheckNackResultByApplication tests for, and Code "1" is
            // the code it forces, so both NACK paths produce the same pair.
            result.ResultInfo = "2";
            result.ErrorInfo = new DevRes.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // Backslashes split the text into parts: verbatim @"\\" gives two backslashes and @"\"
            // one. For description "Internal exception.\:GetData Event" the result is "Application
            // Error\\Please try again later,\or contact a system administrator.\\[Detail]\Internal
            // exception.\:GetData Event".
            result.ErrorInfo.Description = "Application Error" + @"\\" + "Please try again later,"
                + @"\" + "or contact a system administrator." + @"\\" + "[Detail]" + @"\" + description;
            return result;
        }

        /// <summary>
        /// Check whether the error information was overriden with the application error
        /// </summary>
        /// <param name="result">Error information</param>
        /// <returns>Error information</returns>
        protected DevRes.Common.ResultNS.Result CheckNackResultByApplication(DevRes.Common.ResultNS.Result result)
        {
            // Only a ResultInfo of "2" is touched; any other value, and its ErrorInfo, pass
            // through unchanged. result must not be null, and ErrorInfo must be set when
            // ResultInfo is "2", or this throws.
            if (result.ResultInfo == "2")
            {
                // Overwrites whatever code the application supplied, so every result with
                // ResultInfo "2" that passes through here leaves with code "1".
                result.ErrorInfo.Code = "1";
            }
            return result;
        }

        /// <summary>
        /// Get Function version number
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // Builds a new SDK-side FunctionVersion from the controller's current setting on every
            // read, so changes a caller makes to the returned object do not alter the setting, and
            // later setting changes show up on the next read.
            get
            {
                return new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion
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
